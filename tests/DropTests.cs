/*
 * Drops folders on the main list as a file manager would. The tests expect a warning for a folder
 * holding neither an ncc nor an opf file, an error box for an ncc that cannot be parsed, one
 * numbered row for each readable book, and the output folder set to the dropped folders' parent.
 * DragEnter accepts only file drops.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DIMaker2013.Tests
{
    public class DropTests
    {
        [Fact]
        public void J4_DroppedBooksBecomeRowsAndAPlainFolderIsSkipped()
        {
            string root = Books.Sample();
            using (var main = new F1_DIMaker2013())
            {
                main.Show();
                // Paths are joined with a backslash because the messages quote them back in that
                // form.
                var seen = Modal.Answer(() => Books.Drop(main, root + @"\C"), Modal.Ok);
                Assert.Contains(root + @"\Cには、nccファイル、opfファイルのいずれも含まれていません", seen[0]);
                Assert.Empty(main.listView入力プロジェクト.Items);
                // A drop that adds no book leaves the output folder empty.
                Assert.Equal("", main.textBox出力先フォルダ.Text);

                // An empty ncc.html makes folder D fail to parse.
                File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(root, "D")).FullName, "ncc.html"), "");
                seen = Modal.Answer(() => Books.Drop(main, root + @"\A", root + @"\D", root + @"\C", root + @"\B"), Modal.Ok, Modal.Ok);
                // Two boxes open, D's error first, while A and B are added without a message.
                Assert.Equal(2, seen.Count);
                Assert.StartsWith("追加したフォルダ" + root + @"\Dでエラーが発生しました！！", seen[0]);
                // The drive and folder columns are left out: Linux paths clip them.
                Assert.Equal(new[] { "1|本A|01:02:03|ncc.html|2.02", "2|本B|02:03:04|b.opf|3.0" },
                    Books.Rows(main.listView入力プロジェクト, 5, 1, 2));
                Assert.Equal(root, main.textBox出力先フォルダ.Text);
            }
        }

        [Fact]
        public void DragEnterAcceptsOnlyFileDrops()
        {
            using (var main = new F1_DIMaker2013())
            {
                foreach (var data in new[] { new DataObject(DataFormats.FileDrop, new[] { "x" }), new DataObject(DataFormats.Text, "x") })
                {
                    var args = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy);
                    Modal.Raise(main.listView入力プロジェクト, "OnDragEnter", args);
                    // File drops get All; text gets None.
                    Assert.Equal(data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.All : DragDropEffects.None, args.Effect);
                }
            }
        }
    }
}
