/*
 * Fills the about dialog's two labels with the running assembly's name and version.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DIMaker2013
{
    public partial class AboutBox1 : Form
    {
        /// <summary>
        /// プログラム名とアセンブリのバージョンを表示します。
        /// </summary>
        public AboutBox1()
        {
            // Must come first, because both labels stay null until this call creates them.
            InitializeComponent();
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            labelProductName.Text = name.Name;
            labelVersion.Text = "バージョン " + name.Version;
        }
    }
}
