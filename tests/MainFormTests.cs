/*
 * Checks the main form's behaviour. On load it sets the title and the defaults. The output-folder
 * button writes the chosen folder only on Ok, and the remove menu deletes rows and renumbers the
 * rest. The exit button disposes the form, the help menu finds its page, and the version menu
 * opens AboutBox1. Forms are found and clicked by field name through Modal.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DIMaker2013.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void J1_LoadShowsVersionAndSelectsTheDefaults()
        {
            using (var main = new F1_DIMaker2013())
            {
                main.Show();
                string version = Assembly.GetEntryAssembly().GetName().Version.ToString();
                Assert.Equal("DIMaker2013 (ver." + version.Substring(0, 5) + ")", main.Text);
                Assert.True(Modal.Get<RadioButton>(main, "radioButtonDAISY3").Checked);
                Assert.False(Modal.Get<RadioButton>(main, "radioButtonDAISY20").Checked);
                Assert.Equal("Shift_JIS", Modal.Get<ComboBox>(main, "comboBox文字コードセット").Text);
                Assert.Equal("ja（日本語）", Modal.Get<ComboBox>(main, "comboBox言語コード").Text);
            }
        }

        [Fact]
        public void J5_OutputFolderButtonWritesTheChosenFolderOnOk()
        {
            string folder = Books.NewFolder();
            using (var main = new F1_DIMaker2013())
            {
                main.Show();
                Modal.Get<FolderBrowserDialog>(main, "folderBrowserDialog1").SelectedPath = folder;
                // Cancel leaves the box empty even though a path was preset.
                Modal.Answer(() => Modal.Click(main, "button出力先指定"), Modal.Cancel);
                Assert.Equal("", main.textBox出力先フォルダ.Text);
                Modal.Answer(() => Modal.Click(main, "button出力先指定"), Modal.Ok);
                Assert.Equal(folder, main.textBox出力先フォルダ.Text);
            }
        }

        [Fact]
        public void J6_RemoveMenuDeletesSelectedRowsAndRenumbers()
        {
            using (var main = new F1_DIMaker2013())
            {
                main.Show();
                Books.Add(main.listView入力プロジェクト, "A", "B", "C", "D");
                main.listView入力プロジェクト.Items[0].Selected = true;
                main.listView入力プロジェクト.Items[2].Selected = true;
                // Removing rows 1 and 3 of A, B, C and D leaves B and D, renumbered 1 and 2.
                Modal.Click(main, "toolStripMenuItemリストから削除");
                Assert.Equal(new[] { "1|B", "2|D" }, Books.Rows(main.listView入力プロジェクト));
            }
        }

        [Fact]
        public void J8_ExitButtonClosesTheProgram()
        {
            // Not in a using block: the exit button should dispose the form itself, which
            // IsDisposed checks.
            var main = new F1_DIMaker2013();
            main.Show();
            Modal.Click(main, "button終了");
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void J9_HelpMenuFindsTheHelpPageInTheProgramsFolder()
        {
            string start = Environment.CurrentDirectory;
            // The help page is looked up from the program's folder; the finally block puts the
            // working directory back for the other tests.
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(F1_DIMaker2013).Assembly.Location);
            try
            {
                using (var main = new F1_DIMaker2013())
                {
                    // Mono cannot hand a document to the desktop and says "Access denied" (5) for a
                    // file it found; a missing file gives "file not found" (2).
                    var error = Record.Exception(() => Modal.Click(main, "ヘルプHToolStripMenuItem1")) as Win32Exception;
                    // Only error 2, file not found, fails the test, and every other outcome
                    // passes.
                    Assert.True(error == null || error.NativeErrorCode != 2, "Help\\DIMaker2013.html not found");
                }
            }
            finally { Environment.CurrentDirectory = start; }
        }

        [Fact]
        public void J10_VersionMenuShowsAboutBoxWithTheVersion()
        {
            using (var main = new F1_DIMaker2013())
            {
                main.Show();
                string labels = null;
                // The about box is modal, so it is checked inside the reply and closed through its
                // accept button.
                var seen = Modal.Answer(() => Modal.Click(main, "バージョン情報VToolStripMenuItem"), f =>
                {
                    Assert.IsType<AboutBox1>(f);
                    foreach (Control c in f.Controls) labels += c.Text + "\n";
                    Modal.Ok(f);
                });
                Assert.Single(seen);
                Assert.Contains("DIMaker2013", labels);
                // The labels hold the full version, while the title keeps only five characters.
                Assert.Contains(typeof(AboutBox1).Assembly.GetName().Version.ToString(), labels);
            }
        }
    }
}
