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
        public void J10_VersionMenuShowsAboutBoxWithTheVersion()
        {
            using (var main = new F1_DIMaker2013())
            {
                main.Show();
                string labels = null;
                var seen = Modal.Answer(() => Modal.Click(main, "バージョン情報VToolStripMenuItem"), f =>
                {
                    Assert.IsType<AboutBox1>(f);
                    foreach (Control c in f.Controls) labels += c.Text + "\n";
                    Modal.Ok(f);
                });
                Assert.Single(seen);
                Assert.Contains("DIMaker2013", labels);
                Assert.Contains(typeof(AboutBox1).Assembly.GetName().Version.ToString(), labels);
            }
        }
    }
}
