using TELSALIX.BELBEDOR.AlphaLauncher.Data;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms {
	partial class OptionForm {
		private SystemFolderList usingSystemFolder;
		private HotKeyInfo launcherHotKey;
		private HotKeyInfo menuHotKey;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tabConfig = new System.Windows.Forms.TabControl();
			this.tabConfigGeneral = new System.Windows.Forms.TabPage();
			this.numUpDownCategorizeNumber = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.checkLoadIconBackground = new System.Windows.Forms.CheckBox();
			this.checkReplaceYenToSlash = new System.Windows.Forms.CheckBox();
			this.checkEqualizeIconInterval = new System.Windows.Forms.CheckBox();
			this.groupWindowFade = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.checkWindowFade = new System.Windows.Forms.CheckBox();
			this.labelFadeDelay = new System.Windows.Forms.Label();
			this.trackFadeDelay = new System.Windows.Forms.TrackBar();
			this.checkShowProgress = new System.Windows.Forms.CheckBox();
			this.tabConfigSystemFolder = new System.Windows.Forms.TabPage();
			this.buttonDownSystemFolder = new System.Windows.Forms.Button();
			this.buttonUpSystemFolder = new System.Windows.Forms.Button();
			this.listUsingSystemFolder = new System.Windows.Forms.ListView();
			this.headerUsingSystemFolder1 = new System.Windows.Forms.ColumnHeader();
			this.headerUsingSystemFolder2 = new System.Windows.Forms.ColumnHeader();
			this.listUnusedSystemFolder = new System.Windows.Forms.ListView();
			this.headerUnusedSystemFolder1 = new System.Windows.Forms.ColumnHeader();
			this.headerUnusedSystemFolder2 = new System.Windows.Forms.ColumnHeader();
			this.buttonRemoveSystemFolder = new System.Windows.Forms.Button();
			this.buttonAddSystemFolder = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabConfigHotKey = new System.Windows.Forms.TabPage();
			this.groupLauncherHotKey = new System.Windows.Forms.GroupBox();
			this.buttonSetLauncherHotKey = new System.Windows.Forms.Button();
			this.textLauncherHotKey = new System.Windows.Forms.TextBox();
			this.checkUseLauncherHotKey = new System.Windows.Forms.CheckBox();
			this.groupMenuHotKey = new System.Windows.Forms.GroupBox();
			this.buttonSetMenuHotKey = new System.Windows.Forms.Button();
			this.textMenuHotKey = new System.Windows.Forms.TextBox();
			this.checkUseMenuHotKey = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.toolTipConfig = new System.Windows.Forms.ToolTip(this.components);
			this.helpProviderConfig = new System.Windows.Forms.HelpProvider();
			this.tabConfig.SuspendLayout();
			this.tabConfigGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.numUpDownCategorizeNumber)).BeginInit();
			this.groupWindowFade.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.trackFadeDelay)).BeginInit();
			this.tabConfigSystemFolder.SuspendLayout();
			this.tabConfigHotKey.SuspendLayout();
			this.groupLauncherHotKey.SuspendLayout();
			this.groupMenuHotKey.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabConfig
			// 
			this.tabConfig.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabConfig.Controls.Add(this.tabConfigGeneral);
			this.tabConfig.Controls.Add(this.tabConfigSystemFolder);
			this.tabConfig.Controls.Add(this.tabConfigHotKey);
			this.tabConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabConfig.HotTrack = true;
			this.tabConfig.Location = new System.Drawing.Point(0, 0);
			this.tabConfig.Name = "tabConfig";
			this.tabConfig.SelectedIndex = 0;
			this.tabConfig.Size = new System.Drawing.Size(474, 296);
			this.tabConfig.TabIndex = 0;
			// 
			// tabConfigGeneral
			// 
			this.tabConfigGeneral.Controls.Add(this.numUpDownCategorizeNumber);
			this.tabConfigGeneral.Controls.Add(this.label4);
			this.tabConfigGeneral.Controls.Add(this.checkLoadIconBackground);
			this.tabConfigGeneral.Controls.Add(this.checkReplaceYenToSlash);
			this.tabConfigGeneral.Controls.Add(this.checkEqualizeIconInterval);
			this.tabConfigGeneral.Controls.Add(this.groupWindowFade);
			this.tabConfigGeneral.Controls.Add(this.checkShowProgress);
			this.tabConfigGeneral.Location = new System.Drawing.Point(4, 24);
			this.tabConfigGeneral.Name = "tabConfigGeneral";
			this.tabConfigGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.tabConfigGeneral.Size = new System.Drawing.Size(466, 268);
			this.tabConfigGeneral.TabIndex = 0;
			this.tabConfigGeneral.Text = "全般";
			this.tabConfigGeneral.UseVisualStyleBackColor = true;
			// 
			// numUpDownCategorizeNumber
			// 
			this.numUpDownCategorizeNumber.Location = new System.Drawing.Point(144, 128);
			this.numUpDownCategorizeNumber.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.numUpDownCategorizeNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numUpDownCategorizeNumber.Name = "numUpDownCategorizeNumber";
			this.numUpDownCategorizeNumber.Size = new System.Drawing.Size(40, 19);
			this.numUpDownCategorizeNumber.TabIndex = 6;
			this.toolTipConfig.SetToolTip(this.numUpDownCategorizeNumber, "カテゴリー数がこの値を超えると、ランチャウィンドウの\r\nカテゴリーリストが分割表示されます。");
			this.numUpDownCategorizeNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 128);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(135, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "カテゴリー分けの境界値(&C):";
			// 
			// checkLoadIconBackground
			// 
			this.checkLoadIconBackground.AutoSize = true;
			this.checkLoadIconBackground.Location = new System.Drawing.Point(8, 24);
			this.checkLoadIconBackground.Name = "checkLoadIconBackground";
			this.checkLoadIconBackground.Size = new System.Drawing.Size(208, 16);
			this.checkLoadIconBackground.TabIndex = 3;
			this.checkLoadIconBackground.Text = "アイコンをバックグラウンドで読み込む(&B)";
			this.toolTipConfig.SetToolTip(this.checkLoadIconBackground, "項目ごとのアイコンをバックグラウンド（別スレッド）\r\nで読み込むことで、体感速度を向上させます。");
			this.checkLoadIconBackground.UseVisualStyleBackColor = true;
			// 
			// checkReplaceYenToSlash
			// 
			this.checkReplaceYenToSlash.AutoSize = true;
			this.checkReplaceYenToSlash.Location = new System.Drawing.Point(232, 24);
			this.checkReplaceYenToSlash.Name = "checkReplaceYenToSlash";
			this.checkReplaceYenToSlash.Size = new System.Drawing.Size(141, 16);
			this.checkReplaceYenToSlash.TabIndex = 2;
			this.checkReplaceYenToSlash.Text = "'\\' を '/' に置き換える(&R)";
			this.toolTipConfig.SetToolTip(this.checkReplaceYenToSlash, "パス中の '\\' を '/' に置き換えます。");
			this.checkReplaceYenToSlash.UseVisualStyleBackColor = true;
			this.checkReplaceYenToSlash.Visible = false;
			// 
			// checkEqualizeIconInterval
			// 
			this.checkEqualizeIconInterval.AutoSize = true;
			this.checkEqualizeIconInterval.Location = new System.Drawing.Point(8, 8);
			this.checkEqualizeIconInterval.Name = "checkEqualizeIconInterval";
			this.checkEqualizeIconInterval.Size = new System.Drawing.Size(172, 16);
			this.checkEqualizeIconInterval.TabIndex = 1;
			this.checkEqualizeIconInterval.Text = "アイコンを等間隔で表示する(&E)";
			this.toolTipConfig.SetToolTip(this.checkEqualizeIconInterval, "ランチャのアイコンを\r\n等間隔で表示します。");
			this.checkEqualizeIconInterval.UseVisualStyleBackColor = true;
			// 
			// groupWindowFade
			// 
			this.groupWindowFade.Controls.Add(this.label1);
			this.groupWindowFade.Controls.Add(this.checkWindowFade);
			this.groupWindowFade.Controls.Add(this.labelFadeDelay);
			this.groupWindowFade.Controls.Add(this.trackFadeDelay);
			this.groupWindowFade.Location = new System.Drawing.Point(8, 48);
			this.groupWindowFade.Name = "groupWindowFade";
			this.groupWindowFade.Size = new System.Drawing.Size(328, 72);
			this.groupWindowFade.TabIndex = 4;
			this.groupWindowFade.TabStop = false;
			this.groupWindowFade.Text = "ウィンドウフェード";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "フェード遅延時間:";
			// 
			// checkWindowFade
			// 
			this.checkWindowFade.AutoSize = true;
			this.checkWindowFade.Location = new System.Drawing.Point(8, 16);
			this.checkWindowFade.Name = "checkWindowFade";
			this.checkWindowFade.Size = new System.Drawing.Size(152, 16);
			this.checkWindowFade.TabIndex = 2;
			this.checkWindowFade.Text = "ウィンドウをフェードさせる(&F)";
			this.toolTipConfig.SetToolTip(this.checkWindowFade, "一部のウィンドウの表示時、消去時に\r\nフェード効果を与えます。");
			this.checkWindowFade.UseVisualStyleBackColor = true;
			// 
			// labelFadeDelay
			// 
			this.labelFadeDelay.AutoSize = true;
			this.labelFadeDelay.Location = new System.Drawing.Point(56, 48);
			this.labelFadeDelay.Name = "labelFadeDelay";
			this.labelFadeDelay.Size = new System.Drawing.Size(40, 12);
			this.labelFadeDelay.TabIndex = 2;
			this.labelFadeDelay.Text = "xx[ms]";
			// 
			// trackFadeDelay
			// 
			this.trackFadeDelay.AutoSize = false;
			this.trackFadeDelay.Location = new System.Drawing.Point(104, 32);
			this.trackFadeDelay.Maximum = 60;
			this.trackFadeDelay.Minimum = 10;
			this.trackFadeDelay.Name = "trackFadeDelay";
			this.trackFadeDelay.Size = new System.Drawing.Size(216, 32);
			this.trackFadeDelay.TabIndex = 1;
			this.trackFadeDelay.TickFrequency = 5;
			this.toolTipConfig.SetToolTip(this.trackFadeDelay, "フェード効果の遅延時間です。\r\n値が大きいほどフェードが遅くなります。");
			this.trackFadeDelay.Value = 10;
			this.trackFadeDelay.ValueChanged += new System.EventHandler(this.trackFadeDelay_Scroll);
			this.trackFadeDelay.Scroll += new System.EventHandler(this.trackFadeDelay_Scroll);
			// 
			// checkShowProgress
			// 
			this.checkShowProgress.AutoSize = true;
			this.checkShowProgress.Enabled = false;
			this.checkShowProgress.Location = new System.Drawing.Point(232, 8);
			this.checkShowProgress.Name = "checkShowProgress";
			this.checkShowProgress.Size = new System.Drawing.Size(135, 16);
			this.checkShowProgress.TabIndex = 0;
			this.checkShowProgress.Text = "進捗バーを表示する(&P)";
			this.toolTipConfig.SetToolTip(this.checkShowProgress, "処理の進捗状況を表す\r\nバーを表示します。");
			this.checkShowProgress.UseVisualStyleBackColor = true;
			this.checkShowProgress.Visible = false;
			// 
			// tabConfigSystemFolder
			// 
			this.tabConfigSystemFolder.Controls.Add(this.buttonDownSystemFolder);
			this.tabConfigSystemFolder.Controls.Add(this.buttonUpSystemFolder);
			this.tabConfigSystemFolder.Controls.Add(this.listUsingSystemFolder);
			this.tabConfigSystemFolder.Controls.Add(this.listUnusedSystemFolder);
			this.tabConfigSystemFolder.Controls.Add(this.buttonRemoveSystemFolder);
			this.tabConfigSystemFolder.Controls.Add(this.buttonAddSystemFolder);
			this.tabConfigSystemFolder.Controls.Add(this.label3);
			this.tabConfigSystemFolder.Controls.Add(this.label2);
			this.tabConfigSystemFolder.Location = new System.Drawing.Point(4, 24);
			this.tabConfigSystemFolder.Name = "tabConfigSystemFolder";
			this.tabConfigSystemFolder.Padding = new System.Windows.Forms.Padding(3);
			this.tabConfigSystemFolder.Size = new System.Drawing.Size(466, 268);
			this.tabConfigSystemFolder.TabIndex = 3;
			this.tabConfigSystemFolder.Text = "システムフォルダ";
			this.tabConfigSystemFolder.UseVisualStyleBackColor = true;
			// 
			// buttonDownSystemFolder
			// 
			this.buttonDownSystemFolder.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveDown;
			this.buttonDownSystemFolder.Location = new System.Drawing.Point(216, 136);
			this.buttonDownSystemFolder.Name = "buttonDownSystemFolder";
			this.buttonDownSystemFolder.Size = new System.Drawing.Size(32, 32);
			this.buttonDownSystemFolder.TabIndex = 7;
			this.toolTipConfig.SetToolTip(this.buttonDownSystemFolder, "選択した登録済みフォルダを\r\n下に移動させます。\r\n[Alt + Down]");
			this.buttonDownSystemFolder.UseVisualStyleBackColor = true;
			this.buttonDownSystemFolder.Click += new System.EventHandler(this.buttonDownSystemFolder_Click);
			// 
			// buttonUpSystemFolder
			// 
			this.buttonUpSystemFolder.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveUp;
			this.buttonUpSystemFolder.Location = new System.Drawing.Point(216, 104);
			this.buttonUpSystemFolder.Name = "buttonUpSystemFolder";
			this.buttonUpSystemFolder.Size = new System.Drawing.Size(32, 32);
			this.buttonUpSystemFolder.TabIndex = 6;
			this.toolTipConfig.SetToolTip(this.buttonUpSystemFolder, "選択した登録済みフォルダを\r\n上に移動させます。\r\n[Alt+Up]");
			this.buttonUpSystemFolder.UseVisualStyleBackColor = true;
			this.buttonUpSystemFolder.Click += new System.EventHandler(this.buttonUpSystemFolder_Click);
			// 
			// listUsingSystemFolder
			// 
			this.listUsingSystemFolder.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.headerUsingSystemFolder1,
				this.headerUsingSystemFolder2});
			this.listUsingSystemFolder.FullRowSelect = true;
			this.listUsingSystemFolder.GridLines = true;
			this.listUsingSystemFolder.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listUsingSystemFolder.HideSelection = false;
			this.listUsingSystemFolder.Location = new System.Drawing.Point(256, 24);
			this.listUsingSystemFolder.Name = "listUsingSystemFolder";
			this.listUsingSystemFolder.Size = new System.Drawing.Size(200, 240);
			this.listUsingSystemFolder.TabIndex = 3;
			this.toolTipConfig.SetToolTip(this.listUsingSystemFolder, "登録しているシステムフォルダです。");
			this.listUsingSystemFolder.UseCompatibleStateImageBehavior = false;
			this.listUsingSystemFolder.View = System.Windows.Forms.View.Details;
			this.listUsingSystemFolder.SelectedIndexChanged += new System.EventHandler(this.listUsingSystemFolder_SelectedIndexChanged);
			this.listUsingSystemFolder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listUsingSystemFolder_KeyDown);
			// 
			// headerUsingSystemFolder1
			// 
			this.headerUsingSystemFolder1.Text = "名前";
			this.headerUsingSystemFolder1.Width = 160;
			// 
			// headerUsingSystemFolder2
			// 
			this.headerUsingSystemFolder2.Text = "ID";
			this.headerUsingSystemFolder2.Width = 160;
			// 
			// listUnusedSystemFolder
			// 
			this.listUnusedSystemFolder.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.headerUnusedSystemFolder1,
				this.headerUnusedSystemFolder2});
			this.listUnusedSystemFolder.FullRowSelect = true;
			this.listUnusedSystemFolder.GridLines = true;
			this.listUnusedSystemFolder.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listUnusedSystemFolder.HideSelection = false;
			this.listUnusedSystemFolder.Location = new System.Drawing.Point(8, 24);
			this.listUnusedSystemFolder.Name = "listUnusedSystemFolder";
			this.listUnusedSystemFolder.Size = new System.Drawing.Size(200, 240);
			this.listUnusedSystemFolder.TabIndex = 1;
			this.toolTipConfig.SetToolTip(this.listUnusedSystemFolder, "未使用のシステムフォルダです。");
			this.listUnusedSystemFolder.UseCompatibleStateImageBehavior = false;
			this.listUnusedSystemFolder.View = System.Windows.Forms.View.Details;
			this.listUnusedSystemFolder.SelectedIndexChanged += new System.EventHandler(this.listUnusedSystemFolder_SelectedIndexChanged);
			this.listUnusedSystemFolder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listUnusedSystemFolder_KeyDown);
			// 
			// headerUnusedSystemFolder1
			// 
			this.headerUnusedSystemFolder1.Text = "名前";
			this.headerUnusedSystemFolder1.Width = 160;
			// 
			// headerUnusedSystemFolder2
			// 
			this.headerUnusedSystemFolder2.Text = "ID";
			this.headerUnusedSystemFolder2.Width = 160;
			// 
			// buttonRemoveSystemFolder
			// 
			this.buttonRemoveSystemFolder.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveLeft;
			this.buttonRemoveSystemFolder.Location = new System.Drawing.Point(216, 56);
			this.buttonRemoveSystemFolder.Name = "buttonRemoveSystemFolder";
			this.buttonRemoveSystemFolder.Size = new System.Drawing.Size(32, 32);
			this.buttonRemoveSystemFolder.TabIndex = 5;
			this.toolTipConfig.SetToolTip(this.buttonRemoveSystemFolder, "選択したシステムフォルダの登録を\r\n解除します。\r\n[Del]");
			this.buttonRemoveSystemFolder.UseVisualStyleBackColor = true;
			this.buttonRemoveSystemFolder.Click += new System.EventHandler(this.buttonRemoveSystemFolder_Click);
			// 
			// buttonAddSystemFolder
			// 
			this.buttonAddSystemFolder.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveRight;
			this.buttonAddSystemFolder.Location = new System.Drawing.Point(216, 24);
			this.buttonAddSystemFolder.Name = "buttonAddSystemFolder";
			this.buttonAddSystemFolder.Size = new System.Drawing.Size(32, 32);
			this.buttonAddSystemFolder.TabIndex = 4;
			this.toolTipConfig.SetToolTip(this.buttonAddSystemFolder, "選択したシステムフォルダを登録します。\r\n[Ins]");
			this.buttonAddSystemFolder.UseVisualStyleBackColor = true;
			this.buttonAddSystemFolder.Click += new System.EventHandler(this.buttonAddSystemFolder_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(256, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "登録済み(&R):";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "未使用(&U):";
			// 
			// tabConfigHotKey
			// 
			this.tabConfigHotKey.Controls.Add(this.groupLauncherHotKey);
			this.tabConfigHotKey.Controls.Add(this.groupMenuHotKey);
			this.tabConfigHotKey.Location = new System.Drawing.Point(4, 24);
			this.tabConfigHotKey.Name = "tabConfigHotKey";
			this.tabConfigHotKey.Padding = new System.Windows.Forms.Padding(3);
			this.tabConfigHotKey.Size = new System.Drawing.Size(466, 268);
			this.tabConfigHotKey.TabIndex = 2;
			this.tabConfigHotKey.Text = "ホットキー";
			this.tabConfigHotKey.UseVisualStyleBackColor = true;
			// 
			// groupLauncherHotKey
			// 
			this.groupLauncherHotKey.Controls.Add(this.buttonSetLauncherHotKey);
			this.groupLauncherHotKey.Controls.Add(this.textLauncherHotKey);
			this.groupLauncherHotKey.Controls.Add(this.checkUseLauncherHotKey);
			this.groupLauncherHotKey.Location = new System.Drawing.Point(8, 8);
			this.groupLauncherHotKey.Name = "groupLauncherHotKey";
			this.groupLauncherHotKey.Size = new System.Drawing.Size(312, 72);
			this.groupLauncherHotKey.TabIndex = 0;
			this.groupLauncherHotKey.TabStop = false;
			this.groupLauncherHotKey.Text = "ランチャホットキー";
			// 
			// buttonSetLauncherHotKey
			// 
			this.buttonSetLauncherHotKey.Location = new System.Drawing.Point(216, 16);
			this.buttonSetLauncherHotKey.Name = "buttonSetLauncherHotKey";
			this.buttonSetLauncherHotKey.Size = new System.Drawing.Size(88, 24);
			this.buttonSetLauncherHotKey.TabIndex = 2;
			this.buttonSetLauncherHotKey.Text = "設定(C)...";
			this.toolTipConfig.SetToolTip(this.buttonSetLauncherHotKey, "ランチャホットキーを設定します。");
			this.buttonSetLauncherHotKey.UseVisualStyleBackColor = true;
			this.buttonSetLauncherHotKey.Click += new System.EventHandler(this.buttonSetLauncherHotKey_Click);
			// 
			// textLauncherHotKey
			// 
			this.textLauncherHotKey.BackColor = System.Drawing.Color.White;
			this.textLauncherHotKey.Cursor = System.Windows.Forms.Cursors.Default;
			this.textLauncherHotKey.Location = new System.Drawing.Point(8, 40);
			this.textLauncherHotKey.Name = "textLauncherHotKey";
			this.textLauncherHotKey.ReadOnly = true;
			this.textLauncherHotKey.Size = new System.Drawing.Size(296, 19);
			this.textLauncherHotKey.TabIndex = 1;
			this.toolTipConfig.SetToolTip(this.textLauncherHotKey, "現在のランチャホットキーです。");
			// 
			// checkUseLauncherHotKey
			// 
			this.checkUseLauncherHotKey.AutoSize = true;
			this.checkUseLauncherHotKey.Location = new System.Drawing.Point(8, 16);
			this.checkUseLauncherHotKey.Name = "checkUseLauncherHotKey";
			this.checkUseLauncherHotKey.Size = new System.Drawing.Size(169, 16);
			this.checkUseLauncherHotKey.TabIndex = 0;
			this.checkUseLauncherHotKey.Text = "ランチャホットキーを使用する(&L)";
			this.toolTipConfig.SetToolTip(this.checkUseLauncherHotKey, "ランチャを起動するための\r\nホットキーを使用します。");
			this.checkUseLauncherHotKey.UseVisualStyleBackColor = true;
			// 
			// groupMenuHotKey
			// 
			this.groupMenuHotKey.Controls.Add(this.buttonSetMenuHotKey);
			this.groupMenuHotKey.Controls.Add(this.textMenuHotKey);
			this.groupMenuHotKey.Controls.Add(this.checkUseMenuHotKey);
			this.groupMenuHotKey.Location = new System.Drawing.Point(8, 88);
			this.groupMenuHotKey.Name = "groupMenuHotKey";
			this.groupMenuHotKey.Size = new System.Drawing.Size(312, 72);
			this.groupMenuHotKey.TabIndex = 1;
			this.groupMenuHotKey.TabStop = false;
			this.groupMenuHotKey.Text = "メニューホットキー";
			// 
			// buttonSetMenuHotKey
			// 
			this.buttonSetMenuHotKey.Location = new System.Drawing.Point(216, 16);
			this.buttonSetMenuHotKey.Name = "buttonSetMenuHotKey";
			this.buttonSetMenuHotKey.Size = new System.Drawing.Size(88, 24);
			this.buttonSetMenuHotKey.TabIndex = 4;
			this.buttonSetMenuHotKey.Text = "設定(N)...";
			this.toolTipConfig.SetToolTip(this.buttonSetMenuHotKey, "メニューホットキーを設定します。");
			this.buttonSetMenuHotKey.UseVisualStyleBackColor = true;
			this.buttonSetMenuHotKey.Click += new System.EventHandler(this.buttonSetMenuHotKey_Click);
			// 
			// textMenuHotKey
			// 
			this.textMenuHotKey.BackColor = System.Drawing.Color.White;
			this.textMenuHotKey.Cursor = System.Windows.Forms.Cursors.Default;
			this.textMenuHotKey.Location = new System.Drawing.Point(8, 40);
			this.textMenuHotKey.Name = "textMenuHotKey";
			this.textMenuHotKey.ReadOnly = true;
			this.textMenuHotKey.Size = new System.Drawing.Size(296, 19);
			this.textMenuHotKey.TabIndex = 3;
			this.toolTipConfig.SetToolTip(this.textMenuHotKey, "現在のメニューホットキーです。");
			// 
			// checkUseMenuHotKey
			// 
			this.checkUseMenuHotKey.AutoSize = true;
			this.checkUseMenuHotKey.Location = new System.Drawing.Point(8, 16);
			this.checkUseMenuHotKey.Name = "checkUseMenuHotKey";
			this.checkUseMenuHotKey.Size = new System.Drawing.Size(173, 16);
			this.checkUseMenuHotKey.TabIndex = 0;
			this.checkUseMenuHotKey.Text = "メニューホットキーを使用する(&M)";
			this.toolTipConfig.SetToolTip(this.checkUseMenuHotKey, "メニューを表示するための\r\nホットキーを使用します。");
			this.checkUseMenuHotKey.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(288, 304);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(85, 24);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.toolTipConfig.SetToolTip(this.buttonOK, "設定を確定し、保存します。");
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(384, 304);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "キャンセル";
			this.toolTipConfig.SetToolTip(this.buttonCancel, "設定の変更を取り消します。");
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// OptionForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(474, 337);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.tabConfig);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "オプション";
			this.Load += new System.EventHandler(this.OptionForm_Load);
			this.tabConfig.ResumeLayout(false);
			this.tabConfigGeneral.ResumeLayout(false);
			this.tabConfigGeneral.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.numUpDownCategorizeNumber)).EndInit();
			this.groupWindowFade.ResumeLayout(false);
			this.groupWindowFade.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.trackFadeDelay)).EndInit();
			this.tabConfigSystemFolder.ResumeLayout(false);
			this.tabConfigSystemFolder.PerformLayout();
			this.tabConfigHotKey.ResumeLayout(false);
			this.groupLauncherHotKey.ResumeLayout(false);
			this.groupLauncherHotKey.PerformLayout();
			this.groupMenuHotKey.ResumeLayout(false);
			this.groupMenuHotKey.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TabControl tabConfig;
		private System.Windows.Forms.TabPage tabConfigGeneral;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.CheckBox checkShowProgress;
		private System.Windows.Forms.ToolTip toolTipConfig;
		private System.Windows.Forms.HelpProvider helpProviderConfig;
		private System.Windows.Forms.GroupBox groupWindowFade;
		private System.Windows.Forms.TrackBar trackFadeDelay;
		private System.Windows.Forms.Label labelFadeDelay;
		private System.Windows.Forms.CheckBox checkWindowFade;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkReplaceYenToSlash;
		private System.Windows.Forms.CheckBox checkEqualizeIconInterval;
		private System.Windows.Forms.CheckBox checkLoadIconBackground;
		private System.Windows.Forms.TabPage tabConfigHotKey;
		private System.Windows.Forms.GroupBox groupLauncherHotKey;
		private System.Windows.Forms.Button buttonSetLauncherHotKey;
		private System.Windows.Forms.TextBox textLauncherHotKey;
		private System.Windows.Forms.CheckBox checkUseLauncherHotKey;
		private System.Windows.Forms.GroupBox groupMenuHotKey;
		private System.Windows.Forms.Button buttonSetMenuHotKey;
		private System.Windows.Forms.TextBox textMenuHotKey;
		private System.Windows.Forms.CheckBox checkUseMenuHotKey;
		private System.Windows.Forms.TabPage tabConfigSystemFolder;
		private System.Windows.Forms.ListView listUsingSystemFolder;
		private System.Windows.Forms.ColumnHeader headerUsingSystemFolder1;
		private System.Windows.Forms.ColumnHeader headerUsingSystemFolder2;
		private System.Windows.Forms.ListView listUnusedSystemFolder;
		private System.Windows.Forms.ColumnHeader headerUnusedSystemFolder1;
		private System.Windows.Forms.ColumnHeader headerUnusedSystemFolder2;
		private System.Windows.Forms.Button buttonRemoveSystemFolder;
		private System.Windows.Forms.Button buttonAddSystemFolder;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonDownSystemFolder;
		private System.Windows.Forms.Button buttonUpSystemFolder;
		private System.Windows.Forms.NumericUpDown numUpDownCategorizeNumber;
		private System.Windows.Forms.Label label4;
	}
}
