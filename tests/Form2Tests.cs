/*
 * Covers Form2, the project picker. Its scan takes a folder from the folder dialog and lists every
 * book found below it, with each time shortened to whole seconds and each format cut to a version
 * number. A folder that cannot be read shows an error and the scan goes on. Its add button and
 * double-click copy the selected rows onto the main list, numbered after the rows already there.
 * While Form2 is open the main form stays hidden.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DIMaker2013.Tests
{
    public class Form2Tests
    {
        [Fact]
        public void J2_ScanListsTheBooksAndSetsTheOutputFolder()
        {
            string root = Books.Sample();
            using (var main = new F1_DIMaker2013())
            {
                main.Show();
                bool hidden = false;
                string[] rows = null, scanSeen = null;
                // Form2 is modal, so the reply runs while it is open: the scan and the close
                // happen inside it.
                var seen = Modal.Answer(() => Modal.Click(main, "button入力プロジェクト選択"), form2 =>
                {
                    // Read inside the reply, while the main form is expected to be hidden.
                    hidden = !main.Visible;
                    // With no extra replies, Scan answers just the folder dialog, and
                    // Assert.Single confirms nothing else opened.
                    scanSeen = Scan((Form2)form2, root);
                    // Column 0, the row number, is left out, and the rows are sorted because the
                    // scan order is not fixed. Column 4 is the file name.
                    rows = Books.Rows(((Form2)form2).listViewプロジェクト, 4, 0).OrderBy(r => r).ToArray();
                    Modal.Click(form2, "button閉じる");
                });
                Assert.Equal(new[] { "入力プロジェクト選択" }, seen);
                Assert.True(hidden);
                Assert.True(main.Visible);
                Assert.Single(scanSeen);
                Assert.Equal(new[] {
                    Path.Combine(root, "A") + "|本A|01:02:03|ncc.html|2.02",
                    Path.Combine(root, "B") + "|本B|02:03:04|b.opf|3.0" }, rows);
                // The scanned folder becomes the main form's output folder.
                Assert.Equal(root, main.textBox出力先フォルダ.Text);
            }
        }

        [Fact]
        public void ScanShowsAnErrorForAFolderItCannotReadAndGoesOn()
        {
            string root = Books.Sample();
            // An empty opf in D and an empty ncc in E each fail to parse.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(root, "D")).FullName, "broken.opf"), "");
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(root, "E")).FullName, "ncc.html"), "");
            using (var main = new F1_DIMaker2013())
            using (var form2 = new Form2(main))
            {
                form2.Show();
                // The replies answer the folder dialog, then the two error boxes.
                string[] seen = Scan(form2, root, Modal.Ok, Modal.Ok);
                Assert.Equal(3, seen.Length);
                foreach (string folder in new[] { "D", "E" })
                    Assert.Contains(seen, m => m.Contains(Path.Combine(root, folder) + "\nでエラーが発生しました"));
                // Neither broken folder leaves a half-filled row behind.
                Assert.Equal(new[] {
                    Path.Combine(root, "A") + "|本A|01:02:03|ncc.html|2.02",
                    Path.Combine(root, "B") + "|本B|02:03:04|b.opf|3.0" },
                    Books.Rows(form2.listViewプロジェクト, 4, 0).OrderBy(r => r));
            }
        }

        /// <summary>Clicks ドライブ／フォルダの選択, picks the folder and answers the messages the scan shows.</summary>
        private static string[] Scan(Form2 form2, string folder, params Action<Form>[] messages)
        {
            // Preset so that the dialog's Ok hands back the test folder.
            Modal.Get<FolderBrowserDialog>(form2, "folderBrowserDialog1").SelectedPath = folder;
            return Modal.Answer(() => Modal.Click(form2, "buttonドライブとフォルダの選択"),
                new Action<Form>[] { Modal.Ok }.Concat(messages).ToArray()).ToArray();
        }

        [Fact]
        public void J3_AddsSelectedRowsAfterTheMainListsRows()
        {
            using (var main = new F1_DIMaker2013())
            using (var form2 = new Form2(main))
            {
                // An existing row shows that the new rows are numbered after it.
                Books.Add(main.listView入力プロジェクト, "C|Old|古い本|00:10:00|ncc.html|2.0");
                form2.Show();
                // The full paths should split into a drive letter and the rest after ":\", e.g.
                // D:\Books\A becomes D and Books\A.
                Books.Add(form2.listViewプロジェクト, @"D:\Books\A|本A|01:00:00|ncc.html|2.02", @"E:\B|本B|02:00:00|b.opf|3.0", @"F:\C|本C|03:00:00|ncc.html|2.0");

                form2.listViewプロジェクト.Items[0].Selected = true;
                form2.listViewプロジェクト.Items[2].Selected = true;
                var seen = Modal.Answer(() => Modal.Click(form2, "buttonリストに追加"), Modal.Ok);
                Assert.Equal(new[] { "2件のプロジェクトをリストに追加しました。" }, seen);
                Assert.Equal(new[] {
                    "1|C|Old|古い本|00:10:00|ncc.html|2.0",
                    @"2|D|Books\A|本A|01:00:00|ncc.html|2.02",
                    @"3|F|C|本C|03:00:00|ncc.html|2.0" }, Books.Rows(main.listView入力プロジェクト));

                // With nothing selected the add is refused, and the main list stays at 3 rows.
                form2.listViewプロジェクト.SelectedItems.Clear();
                seen = Modal.Answer(() => Modal.Click(form2, "buttonリストに追加"), Modal.Ok);
                Assert.Equal(new[] { "追加するプロジェクトが１つも選択されていません！！" }, seen);
                Assert.Equal(3, main.listView入力プロジェクト.Items.Count);

                form2.listViewプロジェクト.Items[1].Selected = true;
                form2.listViewプロジェクト.Items[2].Selected = true;
                // A double-click adds the selection with its own message, and Items[1] becomes row
                // 4.
                seen = Modal.Answer(() => Modal.Raise(form2.listViewプロジェクト, "OnDoubleClick", EventArgs.Empty), Modal.Ok);
                Assert.Equal(new[] { "選択されたプロジェクトをリストに追加しました。" }, seen);
                Assert.Equal(@"4|E|B|本B|02:00:00|b.opf|3.0", Books.Rows(main.listView入力プロジェクト)[3]);

                Modal.Click(form2, "button閉じる");
                // Closing hides Form2; the using block disposes it.
                Assert.False(form2.Visible);
            }
        }
    }
}
