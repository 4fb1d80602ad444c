/*
 * A Windows Forms window that gathers DAISY talking-book project folders into a list and writes a
 * discinfo.html index that links to them. Folders are added by dropping them on the list, where
 * TitleTime reads each row's title, total time and format from the folder's ncc.html or first .opf
 * file; the selection button instead opens Form2, which is handed this form. The Discinfo action
 * keeps only rows whose format matches the chosen radio button, fills an HTML head template with
 * the language and charset, adds one link per row and writes the file to the output folder in that
 * charset. The menu items call the same handlers as the buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace DIMaker2013
{
		public class F1_DIMaker2013 : System.Windows.Forms.Form

		{
				private System.ComponentModel.IContainer components;

				private System.Windows.Forms.MenuStrip menuStrip1;
				private System.Windows.Forms.Button button入力プロジェクト選択;

				private System.Windows.Forms.Button buttonリストから削除;

				private System.Windows.Forms.Button buttonDiscinfo作成;

				private System.Windows.Forms.Button button終了;

				private System.Windows.Forms.Button button出力先指定;

				private System.Windows.Forms.GroupBox groupBox2;
				private System.Windows.Forms.RadioButton radioButtonDAISY20;
				private System.Windows.Forms.RadioButton radioButtonDAISY3;

				private System.Windows.Forms.Label label1;
				private System.Windows.Forms.ComboBox comboBox文字コードセット;
				private System.Windows.Forms.Label label2;
				private System.Windows.Forms.ComboBox comboBox言語コード;
				private System.Windows.Forms.ColumnHeader 項番;
				private System.Windows.Forms.ColumnHeader ドライブ;
				private System.Windows.Forms.ColumnHeader フォルダ名;
				private System.Windows.Forms.ColumnHeader タイトル名;
				private System.Windows.Forms.ColumnHeader 総時間;
				private System.Windows.Forms.ColumnHeader NCC_OPF名;
				private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem1;
				private System.Windows.Forms.ToolStripMenuItem バージョン情報VToolStripMenuItem;
				private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
				/// <summary>
				/// Each row holds, by SubItems index, 0 row number, 1 drive letter, 2 path after
				/// the drive, 3 title, 4 total time, 5 navigation file name (ncc.html or the .opf
				/// name) and 6 format text; the Discinfo handler reads these indexes directly.
				/// </summary>
				internal System.Windows.Forms.ListView listView入力プロジェクト;
				/// <summary>
				/// Discinfo writes discinfo.html into this folder, and a drop fills it in when it
				/// is still empty.
				/// </summary>
				internal System.Windows.Forms.TextBox textBox出力先フォルダ;
				private System.Windows.Forms.Label label3;
				private System.Windows.Forms.ToolStripMenuItem 入力プロジェクト選択IToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 出力先指定OToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem リストから削除DToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem discinfo作成WToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem入力プロジェクト選択;
				private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem出力先指定;
				private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemリストから削除;
				private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDiscinfo作成;
				private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem終了;
				private System.Windows.Forms.ColumnHeader フォーマット;
				private System.Windows.Forms.Label label4;
				private Process process1;

				//フォームが破棄される前にクリーンアップを実行する
				protected override void Dispose(bool disposing)
				{
						if (disposing && components != null) {
								components.Dispose();
						}
						base.Dispose(disposing);
				}

				#region Windows フォーム デザイナによって生成されたコード
				//デザイナ サポートに必要なメソッドです。
				//このメソッドの内容をコード エディタで変更しないでください。
				private void InitializeComponent()
				{
						this.menuStrip1 = new System.Windows.Forms.MenuStrip();
						this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.toolStripMenuItem入力プロジェクト選択 = new System.Windows.Forms.ToolStripMenuItem();
						this.toolStripMenuItem出力先指定 = new System.Windows.Forms.ToolStripMenuItem();
						this.toolStripMenuItemリストから削除 = new System.Windows.Forms.ToolStripMenuItem();
						this.toolStripMenuItemDiscinfo作成 = new System.Windows.Forms.ToolStripMenuItem();
						this.toolStripMenuItem終了 = new System.Windows.Forms.ToolStripMenuItem();
						this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.ヘルプHToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
						this.バージョン情報VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.listView入力プロジェクト = new System.Windows.Forms.ListView();
						this.項番 = new System.Windows.Forms.ColumnHeader();
						this.ドライブ = new System.Windows.Forms.ColumnHeader();
						this.フォルダ名 = new System.Windows.Forms.ColumnHeader();
						this.タイトル名 = new System.Windows.Forms.ColumnHeader();
						this.総時間 = new System.Windows.Forms.ColumnHeader();
						this.NCC_OPF名 = new System.Windows.Forms.ColumnHeader();
						this.フォーマット = new System.Windows.Forms.ColumnHeader();
						this.button入力プロジェクト選択 = new System.Windows.Forms.Button();
						this.buttonリストから削除 = new System.Windows.Forms.Button();
						this.buttonDiscinfo作成 = new System.Windows.Forms.Button();
						this.button終了 = new System.Windows.Forms.Button();
						this.button出力先指定 = new System.Windows.Forms.Button();
						this.textBox出力先フォルダ = new System.Windows.Forms.TextBox();
						this.groupBox2 = new System.Windows.Forms.GroupBox();
						this.label4 = new System.Windows.Forms.Label();
						this.radioButtonDAISY3 = new System.Windows.Forms.RadioButton();
						this.radioButtonDAISY20 = new System.Windows.Forms.RadioButton();
						this.label1 = new System.Windows.Forms.Label();
						this.comboBox文字コードセット = new System.Windows.Forms.ComboBox();
						this.label2 = new System.Windows.Forms.Label();
						this.comboBox言語コード = new System.Windows.Forms.ComboBox();
						this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
						this.label3 = new System.Windows.Forms.Label();
						this.入力プロジェクト選択IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.出力先指定OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.リストから削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.discinfo作成WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.process1 = new System.Diagnostics.Process();
						this.menuStrip1.SuspendLayout();
						this.groupBox2.SuspendLayout();
						this.SuspendLayout();
						// 
						// menuStrip1
						// 
						this.menuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
						this.menuStrip1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
						this.menuStrip1.Location = new System.Drawing.Point(0, 0);
						this.menuStrip1.Name = "menuStrip1";
						this.menuStrip1.Size = new System.Drawing.Size(900, 31);
						this.menuStrip1.TabIndex = 0;
						this.menuStrip1.Text = "menuStrip1";
						// 
						// ファイルFToolStripMenuItem
						// 
						this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem入力プロジェクト選択,
            this.toolStripMenuItem出力先指定,
            this.toolStripMenuItemリストから削除,
            this.toolStripMenuItemDiscinfo作成,
            this.toolStripMenuItem終了});
						this.ファイルFToolStripMenuItem.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
						this.ファイルFToolStripMenuItem.ShortcutKeyDisplayString = "Alt + F";
						this.ファイルFToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
						this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(110, 27);
						this.ファイルFToolStripMenuItem.Text = "ファイル (&F)";
						// 
						// toolStripMenuItem入力プロジェクト選択
						// 
						this.toolStripMenuItem入力プロジェクト選択.Name = "toolStripMenuItem入力プロジェクト選択";
						this.toolStripMenuItem入力プロジェクト選択.ShortcutKeyDisplayString = "Ctrl+I";
						this.toolStripMenuItem入力プロジェクト選択.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
						this.toolStripMenuItem入力プロジェクト選択.Size = new System.Drawing.Size(304, 28);
						this.toolStripMenuItem入力プロジェクト選択.Text = "入力プロジェクト選択(&I)";
						this.toolStripMenuItem入力プロジェクト選択.Click += new System.EventHandler(this.toolStripMenuItem入力プロジェクト選択_Click);
						// 
						// toolStripMenuItem出力先指定
						// 
						this.toolStripMenuItem出力先指定.Name = "toolStripMenuItem出力先指定";
						this.toolStripMenuItem出力先指定.ShortcutKeyDisplayString = "Ctrl+O";
						this.toolStripMenuItem出力先指定.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
						this.toolStripMenuItem出力先指定.Size = new System.Drawing.Size(304, 28);
						this.toolStripMenuItem出力先指定.Text = "出力先指定 (&O)";
						this.toolStripMenuItem出力先指定.Click += new System.EventHandler(this.toolStripMenuItem出力先指定_Click);
						// 
						// toolStripMenuItemリストから削除
						// 
						this.toolStripMenuItemリストから削除.Name = "toolStripMenuItemリストから削除";
						this.toolStripMenuItemリストから削除.ShortcutKeyDisplayString = "Ctrl+D";
						this.toolStripMenuItemリストから削除.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
						this.toolStripMenuItemリストから削除.Size = new System.Drawing.Size(304, 28);
						this.toolStripMenuItemリストから削除.Text = "リストから削除 (&D)";
						this.toolStripMenuItemリストから削除.Click += new System.EventHandler(this.toolStripMenuItemリストから削除_Click);
						// 
						// toolStripMenuItemDiscinfo作成
						// 
						this.toolStripMenuItemDiscinfo作成.Name = "toolStripMenuItemDiscinfo作成";
						this.toolStripMenuItemDiscinfo作成.ShortcutKeyDisplayString = "Ctrl+W";
						this.toolStripMenuItemDiscinfo作成.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
						this.toolStripMenuItemDiscinfo作成.Size = new System.Drawing.Size(304, 28);
						this.toolStripMenuItemDiscinfo作成.Text = "Discinfo作成 (&W)";
						this.toolStripMenuItemDiscinfo作成.Click += new System.EventHandler(this.toolStripMenuItemDiscinfo作成_Click);
						// 
						// toolStripMenuItem終了
						// 
						this.toolStripMenuItem終了.Name = "toolStripMenuItem終了";
						this.toolStripMenuItem終了.ShortcutKeyDisplayString = "Ctrl+X";
						this.toolStripMenuItem終了.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
						this.toolStripMenuItem終了.Size = new System.Drawing.Size(304, 28);
						this.toolStripMenuItem終了.Text = "終　　了 (&X)";
						this.toolStripMenuItem終了.Click += new System.EventHandler(this.toolStripMenuItem終了_Click);
						// 
						// ヘルプHToolStripMenuItem
						// 
						this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ヘルプHToolStripMenuItem1,
            this.バージョン情報VToolStripMenuItem});
						this.ヘルプHToolStripMenuItem.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
						this.ヘルプHToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
						this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(97, 27);
						this.ヘルプHToolStripMenuItem.Text = "ヘルプ (&H)";
						// 
						// ヘルプHToolStripMenuItem1
						// 
						this.ヘルプHToolStripMenuItem1.Name = "ヘルプHToolStripMenuItem1";
						this.ヘルプHToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
						this.ヘルプHToolStripMenuItem1.Size = new System.Drawing.Size(272, 28);
						this.ヘルプHToolStripMenuItem1.Text = "ヘルプ (&H)";
						this.ヘルプHToolStripMenuItem1.Click += new System.EventHandler(this.ヘルプHToolStripMenuItem1_Click);
						// 
						// バージョン情報VToolStripMenuItem
						// 
						this.バージョン情報VToolStripMenuItem.Name = "バージョン情報VToolStripMenuItem";
						this.バージョン情報VToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
						this.バージョン情報VToolStripMenuItem.Size = new System.Drawing.Size(272, 28);
						this.バージョン情報VToolStripMenuItem.Text = "バージョン情報 (&V)";
						this.バージョン情報VToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報VToolStripMenuItem_Click);
						// 
						// listView入力プロジェクト
						// 
						this.listView入力プロジェクト.AllowDrop = true;
						this.listView入力プロジェクト.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.項番,
            this.ドライブ,
            this.フォルダ名,
            this.タイトル名,
            this.総時間,
            this.NCC_OPF名,
            this.フォーマット});
						this.listView入力プロジェクト.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.listView入力プロジェクト.ForeColor = System.Drawing.Color.Blue;
						this.listView入力プロジェクト.FullRowSelect = true;
						this.listView入力プロジェクト.GridLines = true;
						this.listView入力プロジェクト.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
						this.listView入力プロジェクト.Location = new System.Drawing.Point(12, 35);
						this.listView入力プロジェクト.Name = "listView入力プロジェクト";
						this.listView入力プロジェクト.Size = new System.Drawing.Size(880, 378);
						this.listView入力プロジェクト.TabIndex = 1;
						this.listView入力プロジェクト.UseCompatibleStateImageBehavior = false;
						this.listView入力プロジェクト.View = System.Windows.Forms.View.Details;
						// 
						// 項番
						// 
						this.項番.Text = "No.";
						this.項番.Width = 40;
						// 
						// ドライブ
						// 
						this.ドライブ.Text = "ドライブ";
						this.ドライブ.Width = 58;
						// 
						// フォルダ名
						// 
						this.フォルダ名.Text = "フォルダ名";
						this.フォルダ名.Width = 303;
						// 
						// タイトル名
						// 
						this.タイトル名.Text = "タイトル名";
						this.タイトル名.Width = 202;
						// 
						// 総時間
						// 
						this.総時間.Text = "総時間";
						this.総時間.Width = 100;
						// 
						// NCC_OPF名
						// 
						this.NCC_OPF名.Text = "NCC_OPF名";
						this.NCC_OPF名.Width = 150;
						// 
						// フォーマット
						// 
						this.フォーマット.Text = "";
						this.フォーマット.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
						this.フォーマット.Width = 20;
						// 
						// button入力プロジェクト選択
						// 
						this.button入力プロジェクト選択.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.button入力プロジェクト選択.Location = new System.Drawing.Point(11, 425);
						this.button入力プロジェクト選択.Name = "button入力プロジェクト選択";
						this.button入力プロジェクト選択.Size = new System.Drawing.Size(215, 38);
						this.button入力プロジェクト選択.TabIndex = 2;
						this.button入力プロジェクト選択.Text = "入力プロジェクト選択";
						this.button入力プロジェクト選択.UseVisualStyleBackColor = true;
						this.button入力プロジェクト選択.Click += new System.EventHandler(this.button入力プロジェクト選択_Click);
						// 
						// buttonリストから削除
						// 
						this.buttonリストから削除.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.buttonリストから削除.Location = new System.Drawing.Point(233, 425);
						this.buttonリストから削除.Name = "buttonリストから削除";
						this.buttonリストから削除.Size = new System.Drawing.Size(215, 38);
						this.buttonリストから削除.TabIndex = 3;
						this.buttonリストから削除.Text = "リストから削除";
						this.buttonリストから削除.UseVisualStyleBackColor = true;
						this.buttonリストから削除.Click += new System.EventHandler(this.buttonリストから削除_Click);
						// 
						// buttonDiscinfo作成
						// 
						this.buttonDiscinfo作成.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.buttonDiscinfo作成.Location = new System.Drawing.Point(455, 425);
						this.buttonDiscinfo作成.Name = "buttonDiscinfo作成";
						this.buttonDiscinfo作成.Size = new System.Drawing.Size(215, 38);
						this.buttonDiscinfo作成.TabIndex = 4;
						this.buttonDiscinfo作成.Text = "Discinfo作成";
						this.buttonDiscinfo作成.UseVisualStyleBackColor = true;
						this.buttonDiscinfo作成.Click += new System.EventHandler(this.buttonDiscinfo作成_Click);
						// 
						// button終了
						// 
						this.button終了.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.button終了.Location = new System.Drawing.Point(677, 425);
						this.button終了.Name = "button終了";
						this.button終了.Size = new System.Drawing.Size(215, 38);
						this.button終了.TabIndex = 5;
						this.button終了.Text = "終　　了";
						this.button終了.UseVisualStyleBackColor = true;
						this.button終了.Click += new System.EventHandler(this.button終了_Click);
						// 
						// button出力先指定
						// 
						this.button出力先指定.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.button出力先指定.Location = new System.Drawing.Point(11, 475);
						this.button出力先指定.Name = "button出力先指定";
						this.button出力先指定.Size = new System.Drawing.Size(215, 38);
						this.button出力先指定.TabIndex = 6;
						this.button出力先指定.Text = "出力先指定";
						this.button出力先指定.UseVisualStyleBackColor = true;
						this.button出力先指定.Click += new System.EventHandler(this.button出力先指定_Click);
						// 
						// textBox出力先フォルダ
						// 
						this.textBox出力先フォルダ.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.textBox出力先フォルダ.ForeColor = System.Drawing.Color.Blue;
						this.textBox出力先フォルダ.Location = new System.Drawing.Point(350, 483);
						this.textBox出力先フォルダ.Name = "textBox出力先フォルダ";
						this.textBox出力先フォルダ.Size = new System.Drawing.Size(542, 23);
						this.textBox出力先フォルダ.TabIndex = 0;
						// 
						// groupBox2
						// 
						this.groupBox2.Controls.Add(this.label4);
						this.groupBox2.Controls.Add(this.radioButtonDAISY3);
						this.groupBox2.Controls.Add(this.radioButtonDAISY20);
						this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
						this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.groupBox2.Location = new System.Drawing.Point(11, 520);
						this.groupBox2.Name = "groupBox2";
						this.groupBox2.Size = new System.Drawing.Size(405, 45);
						this.groupBox2.TabIndex = 8;
						this.groupBox2.TabStop = false;
						// 
						// label4
						// 
						this.label4.AutoSize = true;
						this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.label4.Location = new System.Drawing.Point(5, 16);
						this.label4.Name = "label4";
						this.label4.Size = new System.Drawing.Size(151, 16);
						this.label4.TabIndex = 2;
						this.label4.Text = "Daisyフォーマット指定：";
						// 
						// radioButtonDAISY3
						// 
						this.radioButtonDAISY3.AutoSize = true;
						this.radioButtonDAISY3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.radioButtonDAISY3.Location = new System.Drawing.Point(263, 14);
						this.radioButtonDAISY3.Name = "radioButtonDAISY3";
						this.radioButtonDAISY3.Size = new System.Drawing.Size(133, 20);
						this.radioButtonDAISY3.TabIndex = 1;
						this.radioButtonDAISY3.TabStop = true;
						this.radioButtonDAISY3.Text = "DAISY 2.02/3.0 ";
						this.radioButtonDAISY3.UseVisualStyleBackColor = true;
						// 
						// radioButtonDAISY20
						// 
						this.radioButtonDAISY20.AutoSize = true;
						this.radioButtonDAISY20.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.radioButtonDAISY20.Location = new System.Drawing.Point(158, 14);
						this.radioButtonDAISY20.Name = "radioButtonDAISY20";
						this.radioButtonDAISY20.Size = new System.Drawing.Size(93, 20);
						this.radioButtonDAISY20.TabIndex = 0;
						this.radioButtonDAISY20.TabStop = true;
						this.radioButtonDAISY20.Text = "DAISY 2.0";
						this.radioButtonDAISY20.UseVisualStyleBackColor = true;
						// 
						// label1
						// 
						this.label1.AutoSize = true;
						this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.label1.Location = new System.Drawing.Point(434, 533);
						this.label1.Name = "label1";
						this.label1.Size = new System.Drawing.Size(117, 16);
						this.label1.TabIndex = 9;
						this.label1.Text = "文字コードセット：";
						// 
						// comboBox文字コードセット
						// 
						this.comboBox文字コードセット.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.comboBox文字コードセット.ForeColor = System.Drawing.Color.Blue;
						this.comboBox文字コードセット.FormattingEnabled = true;
						this.comboBox文字コードセット.Items.AddRange(new object[] {
            "Shift_JIS",
            "utf-8",
            "iso-8859-1",
            "Windows-1252"});
						this.comboBox文字コードセット.Location = new System.Drawing.Point(554, 529);
						this.comboBox文字コードセット.Name = "comboBox文字コードセット";
						this.comboBox文字コードセット.Size = new System.Drawing.Size(119, 24);
						this.comboBox文字コードセット.TabIndex = 10;
						// 
						// label2
						// 
						this.label2.AutoSize = true;
						this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.label2.Location = new System.Drawing.Point(694, 533);
						this.label2.Name = "label2";
						this.label2.Size = new System.Drawing.Size(84, 16);
						this.label2.TabIndex = 11;
						this.label2.Text = "言語コード：";
						// 
						// comboBox言語コード
						// 
						this.comboBox言語コード.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.comboBox言語コード.ForeColor = System.Drawing.Color.Blue;
						this.comboBox言語コード.FormattingEnabled = true;
						this.comboBox言語コード.Items.AddRange(new object[] {
            "ja（日本語）",
            "en（英語）"});
						this.comboBox言語コード.Location = new System.Drawing.Point(780, 529);
						this.comboBox言語コード.Name = "comboBox言語コード";
						this.comboBox言語コード.Size = new System.Drawing.Size(112, 24);
						this.comboBox言語コード.TabIndex = 12;
						// 
						// label3
						// 
						this.label3.AutoSize = true;
						this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
						this.label3.Location = new System.Drawing.Point(233, 486);
						this.label3.Name = "label3";
						this.label3.Size = new System.Drawing.Size(111, 16);
						this.label3.TabIndex = 13;
						this.label3.Text = "出力先フォルダ：";
						// 
						// 入力プロジェクト選択IToolStripMenuItem
						// 
						this.入力プロジェクト選択IToolStripMenuItem.DoubleClickEnabled = true;
						this.入力プロジェクト選択IToolStripMenuItem.Name = "入力プロジェクト選択IToolStripMenuItem";
						this.入力プロジェクト選択IToolStripMenuItem.ShortcutKeyDisplayString = "Shift + I";
						this.入力プロジェクト選択IToolStripMenuItem.Size = new System.Drawing.Size(339, 28);
						this.入力プロジェクト選択IToolStripMenuItem.Text = "入力プロジェクト選択 (I)";
						// 
						// 出力先指定OToolStripMenuItem
						// 
						this.出力先指定OToolStripMenuItem.Name = "出力先指定OToolStripMenuItem";
						this.出力先指定OToolStripMenuItem.Size = new System.Drawing.Size(339, 28);
						this.出力先指定OToolStripMenuItem.Text = "出力先指定 (O)";
						// 
						// リストから削除DToolStripMenuItem
						// 
						this.リストから削除DToolStripMenuItem.Name = "リストから削除DToolStripMenuItem";
						this.リストから削除DToolStripMenuItem.Size = new System.Drawing.Size(339, 28);
						this.リストから削除DToolStripMenuItem.Text = "リストから削除 (D)";
						// 
						// discinfo作成WToolStripMenuItem
						// 
						this.discinfo作成WToolStripMenuItem.Name = "discinfo作成WToolStripMenuItem";
						this.discinfo作成WToolStripMenuItem.Size = new System.Drawing.Size(339, 28);
						this.discinfo作成WToolStripMenuItem.Text = "Discinfo作成 (W)";
						// 
						// 終了XToolStripMenuItem
						// 
						this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
						this.終了XToolStripMenuItem.Size = new System.Drawing.Size(339, 28);
						this.終了XToolStripMenuItem.Text = "終　了 (X)";
						// 
						// process1
						// 
						this.process1.StartInfo.Domain = "";
						this.process1.StartInfo.LoadUserProfile = false;
						this.process1.StartInfo.Password = null;
						this.process1.StartInfo.StandardErrorEncoding = null;
						this.process1.StartInfo.StandardOutputEncoding = null;
						this.process1.StartInfo.UserName = "";
						this.process1.SynchronizingObject = this;
						this.process1.Exited += new System.EventHandler(this.process1_Exited);
						// 
						// F1_DIMaker2013
						// 
						this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
						this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
						this.ClientSize = new System.Drawing.Size(900, 568);
						this.Controls.Add(this.label3);
						this.Controls.Add(this.textBox出力先フォルダ);
						this.Controls.Add(this.comboBox言語コード);
						this.Controls.Add(this.label2);
						this.Controls.Add(this.comboBox文字コードセット);
						this.Controls.Add(this.label1);
						this.Controls.Add(this.groupBox2);
						this.Controls.Add(this.button出力先指定);
						this.Controls.Add(this.button終了);
						this.Controls.Add(this.buttonDiscinfo作成);
						this.Controls.Add(this.buttonリストから削除);
						this.Controls.Add(this.button入力プロジェクト選択);
						this.Controls.Add(this.listView入力プロジェクト);
						this.Controls.Add(this.menuStrip1);
						this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
						this.MainMenuStrip = this.menuStrip1;
						this.MaximizeBox = false;
						this.Name = "F1_DIMaker2013";
						this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
						this.Text = "DIMaker 2013";
						this.Load += new System.EventHandler(this.F1_DIMaker2013_Load);
						this.menuStrip1.ResumeLayout(false);
						this.menuStrip1.PerformLayout();
						this.groupBox2.ResumeLayout(false);
						this.groupBox2.PerformLayout();
						this.ResumeLayout(false);
						this.PerformLayout();

				}
				#endregion


				// F1_DIMaker2013

				public F1_DIMaker2013()
				{
						// Windows フォーム デザイナ サポートに必要です。
						InitializeComponent();
						// DragEnter must set a non-None effect or DragDrop is never raised, even
						// with AllowDrop set on the list.
						this.listView入力プロジェクト.DragDrop += new DragEventHandler(listView入力プロジェクト_DragDrop);
						this.listView入力プロジェクト.DragEnter += new DragEventHandler(listView入力プロジェクト_DragEnter);

				}


				private void button終了_Click(object sender, System.EventArgs e)
				{
						Close();
				}

				private void F1_DIMaker2013_Load(object sender, EventArgs e)
				{
						//バージョン番号を取得する
						System.Reflection.Assembly myAssembly =
								System.Reflection.Assembly.GetEntryAssembly();
						System.Version myVersion = myAssembly.GetName().Version;
						string strVer = myVersion.ToString();
						this.Text = "DIMaker2013 (ver." + strVer.Substring(0, 5) + ")";

						// These defaults matter because the Discinfo handler reads the combo
						// boxes' Text, so the first entries (ja and Shift_JIS) apply unless the
						// user changes them.
						radioButtonDAISY3.Checked = true;
						comboBox言語コード.SelectedIndex = 0;
						comboBox文字コードセット.SelectedIndex = 0;
				}

				private void button出力先指定_Click(object sender, EventArgs e)
				{
						folderBrowserDialog1.Description = "出力先フォルダを選択してください。";
						folderBrowserDialog1.ShowNewFolderButton = true;

						DialogResult result = folderBrowserDialog1.ShowDialog();
						// A cancelled dialog leaves the previous output folder text unchanged.
						if (result == DialogResult.OK) {
								textBox出力先フォルダ.Text = folderBrowserDialog1.SelectedPath;
						}
				}

				private void button入力プロジェクト選択_Click(object sender, EventArgs e)
				{
						// The main form is hidden while Form2 runs modally, then shown and
						// activated again once it closes.
						Form2 f = new Form2(this);
						this.Hide(); //親のパネルを隠す
						f.ShowDialog();

						this.Show();//親パネルをもとに戻す
						this.Activate();

				}

				private void buttonリストから削除_Click(object sender, EventArgs e)
				{
						// Rows are walked from the end so that removing one does not shift the
						// indexes still to be visited.
						ListViewItem lvItem;

						//削除
						for (int i = listView入力プロジェクト.Items.Count - 1; i >= 0; i--) {
								lvItem = listView入力プロジェクト.Items[i];
								if (lvItem.Selected) { lvItem.Remove(); } //選択状態なら削除
						}

						//リストの番号設定
						for (int i = 0; i < listView入力プロジェクト.Items.Count; i++) {
								// Column 0 is renumbered from 1, e.g. deleting row 2 of 3 leaves
								// rows numbered 1 and 2, so the Count + 1 numbering used on drop
								// stays in sequence.
								listView入力プロジェクト.Items[i].Text = (i + 1).ToString();
						}
				}

				/// <summary>
				/// Checks in order that the list is not empty, that an output folder is given and
				/// that a language code is set, then builds the page, stops if no row matched the
				/// chosen format, asks before overwriting, and writes the file.
				/// </summary>
				private void buttonDiscinfo作成_Click(object sender, EventArgs e)
				{
						StreamWriter writer;

						string strDiscinfo;
						//Daisy3.0、Daisy2.02用のdiscinfo.htmlファイルのhead部
						string strHeadDaisy2_02_3_0 =
							  "<?xml version=\"1.0\" encoding=\"@encode\"?>\r\n" +
								"<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n" +
								"<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"@lang\" lang=\"@lang\">\r\n" +
								"<head>\r\n<title>CD Information</title>\r\n" +
								"<meta http-equiv=\"Content-type\" content='text/html; charset=\"@encode\"' />\r\n" +
								"</head>\r\n<body>\r\n";
						//Daisy2.0用のdiscinfo.htmlファイルのhead部
						string strHeadDaisy20 = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Strict//EN\">\r\n" +
								"<html lang=\"@lang\">\r\n<head><title>CD\r\nInformation</title></head>\r\n<body>\r\n";
						string strDaisyVer;
						string strHeadDiscinfo;
						// Counts the links added; zero means no row matched the chosen format and
						// nothing is written.
						int addline = 0;

						//プロジェクト数を確認する
						if (listView入力プロジェクト.Items.Count == 0) {
								MessageBox.Show("入力プロジェクトが１件もありません！！\n「入力プロジェクト選択」ボタンをクリックしてプロジェクトをリストに追加してください。"
																, "プロジェクトをリストに追加してください。", MessageBoxButtons.OK);
								return;
						}
						//出力先フォルダが指定されているか確認する
						if (textBox出力先フォルダ.Text.Trim().Length == 0) {
								MessageBox.Show("出力先フォルダが指定されていません！！"
																, "出力先フォルダが指定されていません。", MessageBoxButtons.OK);
								return;
						}

						string strOutputFolder = textBox出力先フォルダ.Text.Trim();//出力先フォルダを変数に取得

						//言語コードが２文字以上あるか確認する
						if (comboBox言語コード.Text.Length < 2) {
								// The code below takes Substring(0, 2) as the language, e.g.
								// "ja（日本語）" gives "ja", so a value shorter than two characters is
								// stopped here.
								MessageBox.Show("言語コードが指定されていません！！"
																, "言語コードが指定されていません。", MessageBoxButtons.OK);
								return;
						}

						//＜＜＜discinfo.htmlの１行目を作る＞＞＞
						if (radioButtonDAISY20.Checked == true) { //Daisy2.0

								// The DAISY 2.0 head has no @encode placeholder, so there the
								// charset only sets the file's byte encoding.
								strHeadDiscinfo = strHeadDaisy20;
								//言語コードの置き換え
								strHeadDiscinfo = strHeadDiscinfo.Replace("@lang", comboBox言語コード.Text.Substring(0, 2));
								strDaisyVer = "2.0";

						} else { //Daisy2.02か3.0

								// Replace substitutes every occurrence, filling both @encode spots
								// and both @lang spots.
								strHeadDiscinfo = strHeadDaisy2_02_3_0;
								//文字コードの置き換え
								strHeadDiscinfo = strHeadDiscinfo.Replace("@encode", comboBox文字コードセット.Text);
								//言語コードの置き換え
								strHeadDiscinfo = strHeadDiscinfo.Replace("@lang", comboBox言語コード.Text.Substring(0, 2));
								// "3.0" stands for the combined 2.02/3.0 choice, and the loop
								// below accepts rows of either format for it.
								strDaisyVer = "3.0";

						}

						//＜＜＜discinfo.htmlの２行目以降をリストから作る＞＞＞
						int folderCut;
						for (int i = 0; i < listView入力プロジェクト.Items.Count; i++) {
								if (strDaisyVer == "2.0") { //Daisy2.0

										// Only rows whose format column is exactly "2.0" are
										// linked; rows of other formats are skipped without a
										// message.
										if (listView入力プロジェクト.Items[i].SubItems[6].Text == "2.0") {
												folderCut = listView入力プロジェクト.Items[i].SubItems[2].Text.LastIndexOf("\\");
												// The link uses the last path segment, e.g.
												// "Books\Title1" gives "Title1"; with no backslash
												// LastIndexOf returns -1 and the whole text is used.
												// The relative href resolves only if that folder
												// sits directly inside the output folder.
												string folder_discinfo = listView入力プロジェクト.Items[i].SubItems[2].Text.Substring(folderCut + 1);
												strHeadDiscinfo +=
										"<a href=\"./" + folder_discinfo + "/" + listView入力プロジェクト.Items[i].SubItems[5].Text + "\">" +
												listView入力プロジェクト.Items[i].SubItems[3].Text + "</a>\r\n";

												addline = addline + 1;
										}
								} else { //Daisy2.02か3.0

										if (listView入力プロジェクト.Items[i].SubItems[6].Text == "2.02" | listView入力プロジェクト.Items[i].SubItems[6].Text == "3.0") {
												folderCut = listView入力プロジェクト.Items[i].SubItems[2].Text.LastIndexOf("\\");
												string folder_discinfo = listView入力プロジェクト.Items[i].SubItems[2].Text.Substring(folderCut + 1);
												strHeadDiscinfo +=
										"<a href=\"./" + folder_discinfo + "/" + listView入力プロジェクト.Items[i].SubItems[5].Text + "\">" +
												listView入力プロジェクト.Items[i].SubItems[3].Text + "</a>\r\n";

												addline = addline + 1;
										}
								}
						}

						//discinfo.htmlに出力される行がない場合は処理をキャンセル
						if (addline == 0) {
								MessageBox.Show("discinfo.htmlファイルに出力されるプロジェクトがありませんでした。\ndiscinfo.htmlファイルの出力をキャンセルします。"
																, "ファイルの出力をキャンセルします。", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
						}

						//最後の１行を書く
						strDiscinfo = strHeadDiscinfo + "</body>\r\n</html>";

						//すでにdiscinfo.htmlがあるか確認し、ある場合は上書きするか確認する。
						if (System.IO.File.Exists(strOutputFolder + "\\discinfo.html") == true) {
								// Choosing Cancel leaves the existing file untouched; OK lets the
								// writer below replace it, since append is false.
								if (MessageBox.Show("出力先フォルダにはすでにdiscinfo.htmlファイルがあります。\n「ＯＫ」ボタンをクリックするとファイルは上書きされます。\n「キャンセル」ボタンをクリックするとdiscinfo.htmlファイルの出力をキャンセルします。"
																, "すでにdiscinfo.htmlファイルがあります。", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel) {
										return;
								}
						}

						//discinfo.htmlファイルを作る
						// An unknown charset name or a missing output folder shows the error, and nothing is written.
						try {
								writer = new StreamWriter(strOutputFolder + "\\discinfo.html", false, Encoding.GetEncoding(comboBox文字コードセット.Text));

								writer.Write(strDiscinfo);

								writer.Close();
						} catch (Exception ex) {
								MessageBox.Show("discinfo.htmlファイルを作成できませんでした。\n" + ex.Message
																, "ファイルの出力をキャンセルします。", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
						}

						// The count is the number of links written, which can be less than the
						// number of rows in the list.
						MessageBox.Show(addline.ToString() + "件のプロジェクトでDiscInfo.htmlファイルを作成しました。"
														, "DiscInfo.htmlファイルを作成しました", MessageBoxButtons.OK);
				}


				private void listView入力プロジェクト_DragEnter(object sender, DragEventArgs e)
				{
						// Only file-system drops (files or folders) are accepted; any other drag
						// shows the no-drop cursor.
						if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
								e.Effect = DragDropEffects.All;
						} else {
								e.Effect = DragDropEffects.None;
						}
				}

				private void listView入力プロジェクト_DragDrop(object sender, DragEventArgs e)
				{
						//ドラッグされたファイル・フォルダの一覧を取得する
						string[] drags = (string[])e.Data.GetData(DataFormats.FileDrop, false);
						ListViewItem lvItem;
						string[] files;
						// One TitleTime instance serves every dropped path.
						TitleTime titleTime = new TitleTime();
						int addline;
						int i2;
						bool FlgAdd = false;

						for (int i = 0; i < drags.Length; i++) {
								// A failure while reading a folder's ncc.html or .opf shows a message and
								// skips that folder; the row is added only once all its columns are read.
								try {
										//フォルダにncc.htmlがあるか確認する
										if (File.Exists(drags[i] + "\\ncc.html")) {

												// The new row's number continues the list, e.g. with
												// 3 rows present it becomes "4".
												addline = listView入力プロジェクト.Items.Count + 1;
												lvItem = new ListViewItem(addline.ToString());
												// For "D:\Books\T1" the drive column gets "D" and
												// the folder column "Books\T1"; Substring(3) assumes
												// a path that begins with a drive letter, colon and
												// backslash.
												lvItem.SubItems.Add(drags[i].Substring(0, 1));
												lvItem.SubItems.Add(drags[i].Substring(3));
												lvItem.SubItems.Add(titleTime.NccTitleGet(drags[i] + "\\ncc.html"));
												lvItem.SubItems.Add(titleTime.NccTimeGet(drags[i] + "\\ncc.html"));
												lvItem.SubItems.Add("ncc.html");
												lvItem.SubItems.Add(titleTime.NccFormatGet(drags[i] + "\\ncc.html"));
												listView入力プロジェクト.Items.Add(lvItem);

												FlgAdd = true; //リストにデータを加える

										} else { //nccがない場合はopfがあるフォルダか？
												// A dropped item may be a file rather than a folder,
												// so the .opf search runs only for existing
												// directories.
												if (Directory.Exists(drags[i])) {
														files = Directory.GetFiles(drags[i], "*.opf", SearchOption.TopDirectoryOnly);
												} else {
														files = new string[0];
												}
												if (files.Length > 0) {

														addline = listView入力プロジェクト.Items.Count + 1;
														lvItem = new ListViewItem(addline.ToString());
														lvItem.SubItems.Add(drags[i].Substring(0, 1));
														lvItem.SubItems.Add(drags[i].Substring(3));
														// When a folder holds several .opf files, only the
														// first one returned is used.
														lvItem.SubItems.Add(titleTime.OpfTitleGet(files[0]));
														lvItem.SubItems.Add(titleTime.OpfTimeGet(files[0]));
														i2 = files[0].LastIndexOf("\\");
														// Column 5 gets only the .opf file name, which the
														// Discinfo handler joins to the folder name to make
														// the link.
														lvItem.SubItems.Add(files[0].Substring(i2 + 1));
														lvItem.SubItems.Add(titleTime.OpfFormatGet(files[0]));
														listView入力プロジェクト.Items.Add(lvItem);

														FlgAdd = true; //リストにデータを加える
												} else { //ncc、opfが入っていないフォルダだった場合
														MessageBox.Show("追加したフォルダ" + drags[i] + "には、nccファイル、opfファイルのいずれも含まれていません！！\nフォルダの追加をスキップします。"
																						, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
												}
										}
								} catch {
										// Any exception while reading one folder skips only that
										// folder; the remaining dropped items are still processed.
										MessageBox.Show("追加したフォルダ" + drags[i] + "でエラーが発生しました！！\nフォルダの追加をスキップします。"
																		, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}
						}

						//出力先フォルダが未入力の場合は、追加したフォルダのディレクトリを入力
						if (FlgAdd == true & textBox出力先フォルダ.Text.Length == 0) {
								// The default comes from the first dropped path even if that item
								// was skipped, e.g. "D:\Books\T1" gives "D:\Books", while "D:\T1"
								// has its last backslash at index 2 (below 3) and gives "D:\".
								i2 = drags[0].LastIndexOf("\\");
								if (i2 < 3) {
										textBox出力先フォルダ.Text = drags[0].Substring(0, 3); //ドライブ名まで
								} else {
										textBox出力先フォルダ.Text = drags[0].Substring(0, i2); //フォルダ名まで
								}
						}

						// Focus moves to the Discinfo button so it is the next control to act on.
						buttonDiscinfo作成.Focus();

				}

				private void toolStripMenuItem入力プロジェクト選択_Click(object sender, EventArgs e)
				{
						// The menu shortcut runs the same code as the button.
						button入力プロジェクト選択_Click(sender, e);
				}

				private void toolStripMenuItem出力先指定_Click(object sender, EventArgs e)
				{
						button出力先指定_Click(sender, e);
				}

				private void toolStripMenuItemリストから削除_Click(object sender, EventArgs e)
				{
						buttonリストから削除_Click(sender, e);
				}

				private void toolStripMenuItemDiscinfo作成_Click(object sender, EventArgs e)
				{
						buttonDiscinfo作成_Click(sender, e);
				}

				private void toolStripMenuItem終了_Click(object sender, EventArgs e)
				{
						Close();
				}

				private void ヘルプHToolStripMenuItem1_Click(object sender, EventArgs e)
				{
						//ヘルプファイルを表示する
						Process p = new Process();

						// The help page lies in the Help folder beside the program, whatever the
						// working directory.
						p.StartInfo.FileName = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Help\DIMaker2013.html";
						p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
						p.EnableRaisingEvents = true; //プロセスの終了時に Exited イベントを発生させる
						p.Start();
				}

				private void バージョン情報VToolStripMenuItem_Click(object sender, EventArgs e)
				{
						// The about box is shown modally over the main form.
						AboutBox1 dlg = new AboutBox1();
						dlg.ShowDialog();
				}

				private void process1_Exited(object sender, EventArgs e)
				{
				}

		}
}
