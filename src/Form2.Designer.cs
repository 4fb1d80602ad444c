namespace DIMaker2013
{
    partial class Form2
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private F1_DIMaker2013 parentForm;

        private string DaisyFolder;

        private int ItemNumber;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonドライブとフォルダの選択 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.listViewプロジェクト = new System.Windows.Forms.ListView();
            this.項番 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.フォルダ = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.タイトル = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.総時間 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ファイル名 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.フォーマット = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.buttonリストに追加 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button閉じる = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // buttonドライブとフォルダの選択
            // 
            this.buttonドライブとフォルダの選択.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonドライブとフォルダの選択.Location = new System.Drawing.Point(9, 10);
            this.buttonドライブとフォルダの選択.Name = "buttonドライブとフォルダの選択";
            this.buttonドライブとフォルダの選択.Size = new System.Drawing.Size(187, 49);
            this.buttonドライブとフォルダの選択.TabIndex = 0;
            this.buttonドライブとフォルダの選択.Text = "ドライブ／フォルダの選択";
            this.buttonドライブとフォルダの選択.UseVisualStyleBackColor = true;
            this.buttonドライブとフォルダの選択.Click += new System.EventHandler(this.buttonドライブとフォルダの選択_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(198, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(637, 49);
            this.label1.TabIndex = 1;
            this.label1.Text = "このボタンを押してDAISY 図書の存在するドライブ／フォルダを指定してください。";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listViewプロジェクト
            // 
            this.listViewプロジェクト.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.項番,
            this.フォルダ,
            this.タイトル,
            this.総時間,
            this.ファイル名,
            this.フォーマット});
            this.listViewプロジェクト.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listViewプロジェクト.ForeColor = System.Drawing.Color.Blue;
            this.listViewプロジェクト.FullRowSelect = true;
            this.listViewプロジェクト.GridLines = true;
            this.listViewプロジェクト.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewプロジェクト.Location = new System.Drawing.Point(12, 74);
            this.listViewプロジェクト.Name = "listViewプロジェクト";
            this.listViewプロジェクト.Size = new System.Drawing.Size(823, 350);
            this.listViewプロジェクト.TabIndex = 2;
            this.listViewプロジェクト.UseCompatibleStateImageBehavior = false;
            this.listViewプロジェクト.View = System.Windows.Forms.View.Details;
            this.listViewプロジェクト.SelectedIndexChanged += new System.EventHandler(this.listViewプロジェクト_SelectedIndexChanged);
            this.listViewプロジェクト.DoubleClick += new System.EventHandler(this.listViewプロジェクト_DoubleClick);
            // 
            // 項番
            // 
            this.項番.Text = "No.";
            this.項番.Width = 35;
            // 
            // フォルダ
            // 
            this.フォルダ.Text = "フォルダ";
            this.フォルダ.Width = 445;
            // 
            // タイトル
            // 
            this.タイトル.Text = "タイトル";
            this.タイトル.Width = 340;
            // 
            // 総時間
            // 
            this.総時間.Text = "";
            this.総時間.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.総時間.Width = 100;
            // 
            // ファイル名
            // 
            this.ファイル名.Text = "";
            this.ファイル名.Width = 120;
            // 
            // フォーマット
            // 
            this.フォーマット.Text = "";
            this.フォーマット.Width = 50;
            // 
            // buttonリストに追加
            // 
            this.buttonリストに追加.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonリストに追加.Location = new System.Drawing.Point(12, 430);
            this.buttonリストに追加.Name = "buttonリストに追加";
            this.buttonリストに追加.Size = new System.Drawing.Size(118, 49);
            this.buttonリストに追加.TabIndex = 3;
            this.buttonリストに追加.Text = "リストに追加";
            this.buttonリストに追加.UseVisualStyleBackColor = true;
            this.buttonリストに追加.Click += new System.EventHandler(this.buttonリストに追加_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(132, 430);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(571, 49);
            this.label2.TabIndex = 4;
            this.label2.Text = "必要なDAISY図書を選択して「リストに追加」ボタンを押すか、ダブルクリックしてください。";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button閉じる
            // 
            this.button閉じる.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button閉じる.Location = new System.Drawing.Point(705, 430);
            this.button閉じる.Name = "button閉じる";
            this.button閉じる.Size = new System.Drawing.Size(129, 49);
            this.button閉じる.TabIndex = 5;
            this.button閉じる.Text = "閉じる";
            this.button閉じる.UseVisualStyleBackColor = true;
            this.button閉じる.Click += new System.EventHandler(this.button閉じる_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 483);
            this.Controls.Add(this.button閉じる);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonリストに追加);
            this.Controls.Add(this.listViewプロジェクト);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonドライブとフォルダの選択);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入力プロジェクト選択";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonドライブとフォルダの選択;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ListView listViewプロジェクト;
        private System.Windows.Forms.ColumnHeader 項番;
        private System.Windows.Forms.ColumnHeader フォルダ;
        private System.Windows.Forms.ColumnHeader タイトル;
        private System.Windows.Forms.ColumnHeader フォーマット;
        private System.Windows.Forms.ColumnHeader 総時間;
        private System.Windows.Forms.Button buttonリストに追加;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button閉じる;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ColumnHeader ファイル名;
    }
}
