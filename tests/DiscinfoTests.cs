/*
 * Drives the main form's discinfo button against rows put straight into its list, answers every
 * dialog the click opens through Modal, and checks both the messages and the bytes of the
 * discinfo.html it writes. The radio button picks which rows count: DAISY 3 takes the 2.02 and 3.0
 * rows, and DAISY 2.0 takes only the 2.0 row. The charset and language combo boxes set the page's
 * encoding and lang.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DIMaker2013.Tests
{
    public class DiscinfoTests
    {
        /// <summary>The main form with rows as the add and drop handlers fill them from Windows paths.</summary>
        private static F1_DIMaker2013 MainWithBooks(string output)
        {
            var main = new F1_DIMaker2013();
            // Shown so that the defaults checked by J1 (DAISY 3, Shift_JIS, ja) are in place
            // before any click.
            main.Show();
            // Columns are drive, folder, title, time, file and format; the expected href
            // ./A/ncc.html keeps only the part of Books\A after its last backslash.
            Books.Add(main.listView入力プロジェクト, @"D|Books\A|本A|01:00:00|ncc.html|2.02",
                @"D|Books\B|本B|02:00:00|b.opf|3.0", @"E|C|本C|03:00:00|ncc.html|2.0");
            main.textBox出力先フォルダ.Text = output;
            return main;
        }

        private static Action Create(Form main)
        {
            // The click blocks on each modal box, and Modal.Answer's timer answers them meanwhile.
            return () => Modal.Click(main, "buttonDiscinfo作成");
        }

        [Fact]
        public void J7_WritesTheXhtmlPageInTheChosenCharsetWithThe202And30Books()
        {
            string output = Books.NewFolder();
            using (var main = MainWithBooks(output))
            {
                // Under the defaults the 2.02 and 3.0 rows match, so the message reports 2
                // projects and the 2.0 row is left out.
                var seen = Modal.Answer(Create(main), Modal.Ok);
                Assert.Equal(new[] { "2件のプロジェクトでDiscInfo.htmlファイルを作成しました。" }, seen);
                // Decoded as Shift_JIS, the default charset, so the Japanese titles compare as
                // text.
                string page = Encoding.GetEncoding("Shift_JIS").GetString(File.ReadAllBytes(Path.Combine(output, "discinfo.html")));
                Assert.StartsWith("<?xml version=\"1.0\" encoding=\"Shift_JIS\"?>\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\"", page);
                Assert.Contains("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"ja\" lang=\"ja\">", page);
                Assert.Contains("content='text/html; charset=\"Shift_JIS\"'", page);
                // Links follow the list order, one per CRLF-ended line.
                Assert.EndsWith("<body>\r\n<a href=\"./A/ncc.html\">本A</a>\r\n<a href=\"./B/b.opf\">本B</a>\r\n</body>\r\n</html>", page);
            }
        }

        [Fact]
        public void J7_WritesTheHtml40PageWithThe20BooksAndOverwritesOnlyOnOk()
        {
            string output = Books.NewFolder();
            string file = Path.Combine(output, "discinfo.html");
            // The existing file makes the click ask before it overwrites.
            File.WriteAllText(file, "old");
            using (var main = MainWithBooks(output))
            {
                Modal.Get<RadioButton>(main, "radioButtonDAISY20").Checked = true;
                Modal.Get<ComboBox>(main, "comboBox文字コードセット").Text = "utf-8";
                Modal.Get<ComboBox>(main, "comboBox言語コード").Text = "en（英語）";

                // Cancel on the overwrite question must leave the old content as it was.
                var seen = Modal.Answer(Create(main), Modal.Cancel);
                Assert.StartsWith("出力先フォルダにはすでにdiscinfo.htmlファイルがあります。", seen[0]);
                Assert.Equal("old", File.ReadAllText(file));

                // The first Ok allows the overwrite; the second answers the result box, whose text
                // is seen[1].
                seen = Modal.Answer(Create(main), Modal.Ok, Modal.Ok);
                Assert.Equal("1件のプロジェクトでDiscInfo.htmlファイルを作成しました。", seen[1]);
                // With DAISY 2.0, utf-8 and "en（英語）", only the 2.0 row is written, as an HTML 4.0
                // page with lang="en".
                Assert.Equal("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Strict//EN\">\r\n<html lang=\"en\">\r\n" +
                    "<head><title>CD\r\nInformation</title></head>\r\n<body>\r\n<a href=\"./C/ncc.html\">本C</a>\r\n</body>\r\n</html>",
                    File.ReadAllText(file, Encoding.UTF8));
            }
        }

        [Fact]
        public void J7_WritesNothingWithoutRowsAnOutputFolderOrAMatchingBook()
        {
            string output = Books.NewFolder();
            using (var main = new F1_DIMaker2013())
            {
                main.Show();
                main.textBox出力先フォルダ.Text = output;
                // An empty list is refused even when the output folder is valid.
                Assert.StartsWith("入力プロジェクトが１件もありません！！", Modal.Answer(Create(main), Modal.Ok)[0]);

                Books.Add(main.listView入力プロジェクト, @"E|C|本C|03:00:00|ncc.html|2.0");
                // The only row is 2.0 while DAISY 3 is selected, so no book matches.
                Assert.StartsWith("discinfo.htmlファイルに出力されるプロジェクトがありませんでした。", Modal.Answer(Create(main), Modal.Ok)[0]);

                Modal.Get<RadioButton>(main, "radioButtonDAISY20").Checked = true;
                main.textBox出力先フォルダ.Text = Path.Combine(output, "missing");
                // A folder that does not exist makes the write fail, and Assert.Single shows that
                // only the error box opened.
                var seen = Modal.Answer(Create(main), Modal.Ok, Modal.Ok);
                Assert.Single(seen);
                Assert.StartsWith("discinfo.htmlファイルを作成できませんでした。", seen[0]);

                // Empty and whitespace-only paths are both refused.
                foreach (string blank in new[] { "", "   " })
                {
                    main.textBox出力先フォルダ.Text = blank;
                    Assert.Equal(new[] { "出力先フォルダが指定されていません！！" }, Modal.Answer(Create(main), Modal.Ok));
                }
                // None of these refused or failed runs left a file in the folder.
                Assert.Empty(Directory.GetFiles(output));
            }
        }
    }
}
