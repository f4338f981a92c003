using TELSALIX.BELBEDOR.AlphaLauncher.Controls;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
    partial class ItemSettingForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.groupExe = new System.Windows.Forms.GroupBox();
            this.buttonBrowseFolder = new System.Windows.Forms.Button();
            this.buttonBrowseFile = new System.Windows.Forms.Button();
            this.textExePath = new System.Windows.Forms.TextBox();
            this.groupIcon = new System.Windows.Forms.GroupBox();
            this.pictureIconPreview = new System.Windows.Forms.PictureBox();
            this.buttonBrowseIcon = new System.Windows.Forms.Button();
            this.textIconPath = new System.Windows.Forms.TextBox();
            this.errorItemSetting = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupAdvanced = new System.Windows.Forms.GroupBox();
            this.textCommandLine = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textWorkingDirectory = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboWindowStyle = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboVerb = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkUseShellExecute = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkButtonAdvanced = new System.Windows.Forms.CheckBox();
            this.toolTipItemSetting = new System.Windows.Forms.ToolTip(this.components);
            this.helpProviderItemSetting = new System.Windows.Forms.HelpProvider();
            this.timerIconRefresh = new System.Windows.Forms.Timer(this.components);
            this.groupExe.SuspendLayout();
            this.groupIcon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIconPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorItemSetting)).BeginInit();
            this.groupAdvanced.SuspendLayout();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "項目名(&N):";
            //
            // textName
            //
            this.textName.Location = new System.Drawing.Point(72, 8);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(216, 19);
            this.textName.TabIndex = 1;
            this.toolTipItemSetting.SetToolTip(this.textName, "項目の名称です。");
            this.textName.TextChanged += new System.EventHandler(this.textName_TextChanged);
            //
            // groupExe
            //
            this.groupExe.Controls.Add(this.buttonBrowseFolder);
            this.groupExe.Controls.Add(this.buttonBrowseFile);
            this.groupExe.Controls.Add(this.textExePath);
            this.groupExe.Location = new System.Drawing.Point(8, 32);
            this.groupExe.Name = "groupExe";
            this.groupExe.Size = new System.Drawing.Size(296, 72);
            this.groupExe.TabIndex = 2;
            this.groupExe.TabStop = false;
            this.groupExe.Text = "登録ファイル/フォルダ(&F)";
            //
            // buttonBrowseFolder
            //
            this.buttonBrowseFolder.Location = new System.Drawing.Point(208, 40);
            this.buttonBrowseFolder.Name = "buttonBrowseFolder";
            this.buttonBrowseFolder.Size = new System.Drawing.Size(80, 23);
            this.buttonBrowseFolder.TabIndex = 2;
            this.buttonBrowseFolder.Text = "フォルダ(&D)...";
            this.toolTipItemSetting.SetToolTip(this.buttonBrowseFolder, "登録するフォルダを選択します。");
            this.buttonBrowseFolder.UseVisualStyleBackColor = true;
            this.buttonBrowseFolder.Click += new System.EventHandler(this.buttonBrowseFolder_Click);
            //
            // buttonBrowseFile
            //
            this.buttonBrowseFile.Location = new System.Drawing.Point(120, 40);
            this.buttonBrowseFile.Name = "buttonBrowseFile";
            this.buttonBrowseFile.Size = new System.Drawing.Size(80, 24);
            this.buttonBrowseFile.TabIndex = 1;
            this.buttonBrowseFile.Text = "参照(&B)...";
            this.toolTipItemSetting.SetToolTip(this.buttonBrowseFile, "登録するファイルを選択します。");
            this.buttonBrowseFile.UseVisualStyleBackColor = true;
            this.buttonBrowseFile.Click += new System.EventHandler(this.buttonBrowseFile_Click);
            //
            // textExePath
            //
            this.textExePath.Location = new System.Drawing.Point(8, 16);
            this.textExePath.Name = "textExePath";
            this.textExePath.Size = new System.Drawing.Size(264, 19);
            this.textExePath.TabIndex = 0;
            this.toolTipItemSetting.SetToolTip(this.textExePath, "選択時に実行するファイル/フォルダです。");
            this.textExePath.TextChanged += new System.EventHandler(this.textExePath_TextChanged);
            //
            // groupIcon
            //
            this.groupIcon.Controls.Add(this.pictureIconPreview);
            this.groupIcon.Controls.Add(this.buttonBrowseIcon);
            this.groupIcon.Controls.Add(this.textIconPath);
            this.groupIcon.Location = new System.Drawing.Point(8, 112);
            this.groupIcon.Name = "groupIcon";
            this.groupIcon.Size = new System.Drawing.Size(296, 80);
            this.groupIcon.TabIndex = 3;
            this.groupIcon.TabStop = false;
            this.groupIcon.Text = "アイコン(&I)";
            //
            // pictureIconPreview
            //
            this.pictureIconPreview.Location = new System.Drawing.Point(168, 40);
            this.pictureIconPreview.Name = "pictureIconPreview";
            this.pictureIconPreview.Size = new System.Drawing.Size(32, 32);
            this.pictureIconPreview.TabIndex = 2;
            this.pictureIconPreview.TabStop = false;
            this.toolTipItemSetting.SetToolTip(this.pictureIconPreview, "アイコンのプレビューです。");
            //
            // buttonBrowseIcon
            //
            this.buttonBrowseIcon.Location = new System.Drawing.Point(208, 40);
            this.buttonBrowseIcon.Name = "buttonBrowseIcon";
            this.buttonBrowseIcon.Size = new System.Drawing.Size(80, 23);
            this.buttonBrowseIcon.TabIndex = 1;
            this.buttonBrowseIcon.Text = "参照(&C)...";
            this.toolTipItemSetting.SetToolTip(this.buttonBrowseIcon, "アイコンを選択します。");
            this.buttonBrowseIcon.UseVisualStyleBackColor = true;
            this.buttonBrowseIcon.Click += new System.EventHandler(this.buttonBrowseIcon_Click);
            //
            // textIconPath
            //
            this.textIconPath.BackColor = System.Drawing.SystemColors.Window;
            this.textIconPath.Location = new System.Drawing.Point(8, 16);
            this.textIconPath.Name = "textIconPath";
            this.textIconPath.ReadOnly = true;
            this.textIconPath.Size = new System.Drawing.Size(280, 19);
            this.textIconPath.TabIndex = 0;
            this.toolTipItemSetting.SetToolTip(this.textIconPath, "ランチャで表示するアイコンです。\r\n[Delete]キーを押すと登録を解除し、\r\n「登録ファイル」で指定したファイル\r\nからアイコンを取得します。");
            this.textIconPath.TextChanged += new System.EventHandler(this.textIconPath_TextChanged);
            this.textIconPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textIconPath_KeyDown);
            //
            // errorItemSetting
            //
            this.errorItemSetting.ContainerControl = this;
            //
            // groupAdvanced
            //
            this.groupAdvanced.Controls.Add(this.textCommandLine);
            this.groupAdvanced.Controls.Add(this.label5);
            this.groupAdvanced.Controls.Add(this.textWorkingDirectory);
            this.groupAdvanced.Controls.Add(this.label4);
            this.groupAdvanced.Controls.Add(this.comboWindowStyle);
            this.groupAdvanced.Controls.Add(this.label3);
            this.groupAdvanced.Controls.Add(this.comboVerb);
            this.groupAdvanced.Controls.Add(this.label2);
            this.groupAdvanced.Controls.Add(this.checkUseShellExecute);
            this.groupAdvanced.Location = new System.Drawing.Point(320, 8);
            this.groupAdvanced.Name = "groupAdvanced";
            this.groupAdvanced.Size = new System.Drawing.Size(296, 184);
            this.groupAdvanced.TabIndex = 4;
            this.groupAdvanced.TabStop = false;
            this.groupAdvanced.Text = "高度な設定";
            //
            // textCommandLine
            //
            this.textCommandLine.Location = new System.Drawing.Point(8, 32);
            this.textCommandLine.Name = "textCommandLine";
            this.textCommandLine.Size = new System.Drawing.Size(280, 19);
            this.textCommandLine.TabIndex = 1;
            this.toolTipItemSetting.SetToolTip(this.textCommandLine, "実行時に付加するコマンドライン引数です。");
            this.textCommandLine.TextChanged += new System.EventHandler(this.textCommandLine_TextChanged);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "コマンドライン引数(&L):";
            //
            // textWorkingDirectory
            //
            this.textWorkingDirectory.Location = new System.Drawing.Point(8, 144);
            this.textWorkingDirectory.Name = "textWorkingDirectory";
            this.textWorkingDirectory.Size = new System.Drawing.Size(280, 19);
            this.textWorkingDirectory.TabIndex = 8;
            this.toolTipItemSetting.SetToolTip(this.textWorkingDirectory, "実行時の作業フォルダです。\r\n空欄にすると、登録ファイルが存在する\r\nフォルダが作業フォルダになります。");
            this.textWorkingDirectory.TextChanged += new System.EventHandler(this.textWorkingDirectory_TextChanged);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "作業フォルダ(&W):";
            //
            // comboWindowStyle
            //
            this.comboWindowStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWindowStyle.FormattingEnabled = true;
            this.comboWindowStyle.Items.AddRange(new object[] {
            "Normal",
            "Maximized",
            "Minimized"});
            this.comboWindowStyle.Location = new System.Drawing.Point(112, 104);
            this.comboWindowStyle.Name = "comboWindowStyle";
            this.comboWindowStyle.Size = new System.Drawing.Size(121, 20);
            this.comboWindowStyle.TabIndex = 6;
            this.toolTipItemSetting.SetToolTip(this.comboWindowStyle, "実行時のウィンドウスタイルです。");
            this.comboWindowStyle.SelectedIndexChanged += new System.EventHandler(this.comboWindowStyle_SelectedIndexChanged);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "実行時のスタイル(&S):";
            //
            // comboVerb
            //
            this.comboVerb.FormattingEnabled = true;
            this.comboVerb.Items.AddRange(new object[] {
            "open",
            "print",
            "explore",
            "find",
            "properties"});
            this.comboVerb.Location = new System.Drawing.Point(112, 80);
            this.comboVerb.Name = "comboVerb";
            this.comboVerb.Size = new System.Drawing.Size(121, 20);
            this.comboVerb.TabIndex = 4;
            this.toolTipItemSetting.SetToolTip(this.comboVerb, "実行時に使用する動詞です。\r\n通常は空欄で構いません。");
            this.comboVerb.SelectedIndexChanged += new System.EventHandler(this.comboVerb_SelectedIndexChanged);
            this.comboVerb.TextUpdate += new System.EventHandler(this.comboVerb_SelectedIndexChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "動詞(&V):";
            //
            // checkUseShellExecute
            //
            this.checkUseShellExecute.AutoSize = true;
            this.checkUseShellExecute.Checked = true;
            this.checkUseShellExecute.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUseShellExecute.Location = new System.Drawing.Point(8, 56);
            this.checkUseShellExecute.Name = "checkUseShellExecute";
            this.checkUseShellExecute.Size = new System.Drawing.Size(161, 16);
            this.checkUseShellExecute.TabIndex = 2;
            this.checkUseShellExecute.Text = "ShellExecute を使用する(&X)";
            this.toolTipItemSetting.SetToolTip(this.checkUseShellExecute, "OSのシェルを使用して起動します。\r\n（通常はオンにしてください）");
            this.checkUseShellExecute.UseVisualStyleBackColor = true;
            this.checkUseShellExecute.CheckedChanged += new System.EventHandler(this.checkUseShellExecute_CheckedChanged);
            //
            // buttonOK
            //
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(448, 200);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            //
            // buttonCancel
            //
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(536, 200);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            //
            // checkButtonAdvanced
            //
            this.checkButtonAdvanced.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonAdvanced.Location = new System.Drawing.Point(8, 200);
            this.checkButtonAdvanced.Name = "checkButtonAdvanced";
            this.checkButtonAdvanced.Size = new System.Drawing.Size(96, 24);
            this.checkButtonAdvanced.TabIndex = 7;
            this.checkButtonAdvanced.Text = " 高度な設定(&A)";
            this.checkButtonAdvanced.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipItemSetting.SetToolTip(this.checkButtonAdvanced, "高度な設定の表示を切り替えます。");
            this.checkButtonAdvanced.UseVisualStyleBackColor = true;
            this.checkButtonAdvanced.CheckedChanged += new System.EventHandler(this.checkButtonAdvanced_CheckedChanged);
            //
            // timerIconRefresh
            //
            this.timerIconRefresh.Interval = 3000;
            this.timerIconRefresh.Tick += new System.EventHandler(this.timerIconRefresh_Tick);
            //
            // ItemSettingForm
            //
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(626, 234);
            this.Controls.Add(this.checkButtonAdvanced);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupAdvanced);
            this.Controls.Add(this.groupIcon);
            this.Controls.Add(this.groupExe);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "項目設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemSettingForm_FormClosed);
            this.Load += new System.EventHandler(this.ItemSettingForm_Load);
            this.groupExe.ResumeLayout(false);
            this.groupExe.PerformLayout();
            this.groupIcon.ResumeLayout(false);
            this.groupIcon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIconPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorItemSetting)).EndInit();
            this.groupAdvanced.ResumeLayout(false);
            this.groupAdvanced.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.GroupBox groupExe;
        private System.Windows.Forms.Button buttonBrowseFolder;
        private System.Windows.Forms.Button buttonBrowseFile;
        private System.Windows.Forms.TextBox textExePath;
        private System.Windows.Forms.GroupBox groupIcon;
        private System.Windows.Forms.PictureBox pictureIconPreview;
        private System.Windows.Forms.Button buttonBrowseIcon;
        private System.Windows.Forms.TextBox textIconPath;
        private System.Windows.Forms.ErrorProvider errorItemSetting;
        private System.Windows.Forms.GroupBox groupAdvanced;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox checkButtonAdvanced;
        private System.Windows.Forms.CheckBox checkUseShellExecute;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboVerb;
        private System.Windows.Forms.ComboBox comboWindowStyle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textWorkingDirectory;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip toolTipItemSetting;
        private System.Windows.Forms.HelpProvider helpProviderItemSetting;
        private System.Windows.Forms.TextBox textCommandLine;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timerIconRefresh;
    }
}
