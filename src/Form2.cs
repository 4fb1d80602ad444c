/*
 * Scans the subfolders of a chosen drive or folder for DAISY books and copies the rows the user
 * picks into the parent form's input list. The folder button lists each subfolder that holds an
 * ncc.html or an .opf file, reading its title, total time and format through TitleTime, and also
 * sets the parent's output-folder text box. The add button and a double-click then append the
 * selected rows to the parent's list. The parent form passed to the constructor is the only link
 * to that text box and list, which are both looked up by control name.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace DIMaker2013
{
    public partial class Form2 : Form
    {
        public Form2(F1_DIMaker2013 f)
        {
            // The parent is stored before InitializeComponent so that every event handler can
            // reach the parent's controls.
            parentForm = f;
            InitializeComponent();
        }

        private void buttonドライブとフォルダの選択_Click(object sender, EventArgs e)
        {
            string[] DirectoryCollections;
            string[] FileCollections;
            ListViewItem lvi;

            TextBox txt = (TextBox)parentForm.Controls["textBox出力先フォルダ"];

            TitleTime titleTime = new TitleTime();

            folderBrowserDialog1.ShowNewFolderButton = false;
            folderBrowserDialog1.Description = "Daisy図書の存在するドライブまたはフォルダを指定してください。";

            //ダイアログを表示する
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                DaisyFolder = folderBrowserDialog1.SelectedPath;

                // Only the immediate subfolders are examined, so a book must sit exactly one level
                // below the chosen folder.
                DirectoryCollections = Directory.GetDirectories(DaisyFolder);

                int i;

                foreach (string t in DirectoryCollections)
                {
                    // A failure while listing the folder or reading its ncc.html or .opf shows the
                    // message and skips this folder, and the scan continues with the next one. A
                    // row is added to the list only once all its columns have been read.
                    try
                    {
                        //ncc.htmlが含まれたディレクトリかどうかの判定
                        if (File.Exists(t + "\\ncc.html"))
                        {
                            // ItemNumber is never reset and the list is never cleared, so a second
                            // scan appends rows whose numbers continue from the first.
                            ItemNumber++;
                            lvi = new ListViewItem(ItemNumber.ToString());
                            lvi.SubItems.Add(t);
                            lvi.SubItems.Add(titleTime.NccTitleGet(t + "\\ncc.html"));
                            lvi.SubItems.Add(titleTime.NccTimeGet(t + "\\ncc.html"));
                            lvi.SubItems.Add("ncc.html");
                            lvi.SubItems.Add(titleTime.NccFormatGet(t + "\\ncc.html"));
                            listViewプロジェクト.Items.Add(lvi);
                            // A drive root such as "D:\" has at most 3 characters and is trimmed
                            // to "D:". Any longer path is used as it is.
                            if (DaisyFolder.Length <= 3)
                            {
                                txt.Text = DaisyFolder.Substring(0, 2);
                            }
                            else
                            {
                                txt.Text = DaisyFolder;
                            }
                        }
                        else
                        {
                            // A folder without ncc.html counts as a book only if it has at least
                            // one .opf file at its top level. The first file returned is the one
                            // used.
                            FileCollections = Directory.GetFiles(t, "*.opf", SearchOption.TopDirectoryOnly);
                            if (FileCollections.Length > 0)
                            {
                                ItemNumber++;
                                lvi = new ListViewItem(ItemNumber.ToString());
                                lvi.SubItems.Add(t);
                                lvi.SubItems.Add(titleTime.OpfTitleGet(FileCollections[0]));
                                lvi.SubItems.Add(titleTime.OpfTimeGet(FileCollections[0]));
                                // This keeps only the file name. For example, "D:\Books\x.opf"
                                // gives "x.opf".
                                i = FileCollections[0].LastIndexOf("\\");
                                lvi.SubItems.Add(FileCollections[0].Substring(i + 1));
                                lvi.SubItems.Add(titleTime.OpfFormatGet(FileCollections[0]));
                                listViewプロジェクト.Items.Add(lvi);
                                if (DaisyFolder.Length <= 3)
                                {
                                    txt.Text = DaisyFolder.Substring(0, 2);
                                }
                                else
                                {
                                    txt.Text = DaisyFolder;
                                }
                            }


                        }
                    }
                    catch
                    {
                        MessageBox.Show("フォルダ \n" + "\u3000\u3000" + t + "\nでエラーが発生しました！！\nこのフォルダの処理をスキップします。",
    "エラーが発生しました", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        private void buttonリストに追加_Click(object sender, EventArgs e)
        {
            // The parent's list is fetched by its control name, and it is cast directly to
            // ListView.
            ListView lv = (ListView)parentForm.Controls["listview入力プロジェクト"];

            ListViewItem lvi;

            int i;//項番
            int j = 0;//追加件数

            // With nothing selected, a message is shown and nothing is added.
            if (listViewプロジェクト.SelectedItems.Count == 0)
            {
                MessageBox.Show("追加するプロジェクトが１つも選択されていません！！", "プロジェクトを選択してください。",
     MessageBoxButtons.OK);
                return;
            }

            foreach (ListViewItem selectedItem in listViewプロジェクト.SelectedItems)
            {
                // Each new row is numbered one past the parent list's current count, so numbering
                // stays consecutive as rows are added in the loop.
                i = lv.Items.Count + 1;
                lvi = lv.Items.Add(i.ToString());
                // The folder path is split into a drive letter and the rest of the path. For
                // example, "D:\Books\X" gives "D" and "Books\X", which assumes the path starts
                // with a drive letter.
                lvi.SubItems.Add(selectedItem.SubItems[1].Text.Substring(0, 1));
                lvi.SubItems.Add(selectedItem.SubItems[1].Text.Substring(3));
                lvi.SubItems.Add(selectedItem.SubItems[2].Text);
                lvi.SubItems.Add(selectedItem.SubItems[3].Text);
                lvi.SubItems.Add(selectedItem.SubItems[4].Text);
                lvi.SubItems.Add(selectedItem.SubItems[5].Text);
                j++;
            }

            listViewプロジェクト.Focus();

            MessageBox.Show(j.ToString() + "件のプロジェクトをリストに追加しました。", "リストに追加しました。",
                MessageBoxButtons.OK);

        }

        private void button閉じる_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void listViewプロジェクト_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listViewプロジェクト_DoubleClick(object sender, EventArgs e)
        {
            ListView lv = (ListView)parentForm.Controls["listview入力プロジェクト"];
            int i;//項番

            i = lv.Items.Count + 1;

            ListViewItem lvi;


            // Only the first selected row is added, and its number was computed once above as the
            // count plus one.
            ListViewItem selectedItem = listViewプロジェクト.SelectedItems[0];
            lvi = lv.Items.Add(i.ToString());
            lvi.SubItems.Add(selectedItem.SubItems[1].Text.Substring(0, 1));
            lvi.SubItems.Add(selectedItem.SubItems[1].Text.Substring(3));
            lvi.SubItems.Add(selectedItem.SubItems[2].Text);
            lvi.SubItems.Add(selectedItem.SubItems[3].Text);
            lvi.SubItems.Add(selectedItem.SubItems[4].Text);
            lvi.SubItems.Add(selectedItem.SubItems[5].Text);


            listViewプロジェクト.Focus();

            MessageBox.Show("選択されたプロジェクトをリストに追加しました。", "リストに追加しました。",
                MessageBoxButtons.OK);

        }

    }
}
