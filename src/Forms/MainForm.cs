/*
 * Runs the application as an invisible form: it is borderless, minimized, at zero opacity and not
 * in the taskbar. Its job is to own the tray icon and its context menu, receive global hotkey
 * messages, and open the launcher, item-list editor, options and about dialogs modally. On load it
 * reads Settings and the item list, builds the system-folder submenu and registers the hotkeys. On
 * close it clears categories and unregisters those hotkeys. The static dialog fields are non-null
 * only while a dialog is showing. CanOpenWindow checks them, so a hotkey or tray double-click
 * brings an open launcher, editor or options dialog forward instead of opening another.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher.Data;
using TELSALIX.BELBEDOR.AlphaLauncher.Properties;
using IWshRuntimeLibrary;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
	/// <summary>
	/// メインフォーム
	/// </summary>
	public class MainForm : Form
	{
        /// <summary>
        /// Container that owns the tray icon and the context menu, because both are constructed
        /// with it; Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NotifyIcon notifyIconMain;
        private System.Windows.Forms.ContextMenuStrip contextMain;
        private System.Windows.Forms.ToolStripMenuItem menuLaunch;
        private System.Windows.Forms.ToolStripSeparator menuMainSep0;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuRestart;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripSeparator menuMainSep1;
        private System.Windows.Forms.ToolStripMenuItem menuShowHelp;
		private System.Windows.Forms.ToolStripSeparator menuHelpSep0;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripMenuItem menuTool;
        private System.Windows.Forms.ToolStripMenuItem menuSystemDirList;
        /// <summary>
        /// Disabled "- No item -" placeholder that GetSystemFolders keeps at index 0 of the submenu
        /// and shows only when no folder entries were added.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuSystemDir;
        private System.Windows.Forms.ToolStripMenuItem menuOption;
        /// <summary>
        /// Its Tag and Click handler are set in MainForm_Load, not in the designer code.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuOpenExeDir;
        private System.Windows.Forms.ToolStripMenuItem menuEditItemList;
        private System.Windows.Forms.ToolStripSeparator menuToolSep0;
        private System.Windows.Forms.ToolStripMenuItem menuToolStartup;
        private System.Windows.Forms.ToolStripMenuItem menuToolStartupRegist;
        private System.Windows.Forms.ToolStripMenuItem menuToolStartupDelete;
        private System.Windows.Forms.ToolStripSeparator menuToolSep1;
        private System.Windows.Forms.ToolStripMenuItem menuHelpReadme;

		/// <summary>
		/// すべてのリソースを解放します
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposing the container also disposes the NotifyIcon, which removes the tray icon.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容を変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuLaunch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSystemDirList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSystemDir = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMainSep0 = new System.Windows.Forms.ToolStripSeparator();
            this.menuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditItemList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolSep0 = new System.Windows.Forms.ToolStripSeparator();
            this.menuToolStartup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStartupRegist = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStartupDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuOpenExeDir = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpReadme = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpSep0 = new System.Windows.Forms.ToolStripSeparator();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMainSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.ContextMenuStrip = this.contextMain;
            this.notifyIconMain.Text = "notifyIcon1";
            this.notifyIconMain.Visible = true;
            this.notifyIconMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconMain_MouseDoubleClick);
            // 
            // contextMain
            // 
            this.contextMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLaunch,
            this.menuSystemDirList,
            this.menuMainSep0,
            this.menuTool,
            this.menuHelp,
            this.menuMainSep1,
            this.menuRestart,
            this.menuExit});
            this.contextMain.Name = "contextMain";
            this.contextMain.Size = new System.Drawing.Size(211, 148);
            // 
            // menuLaunch
            // 
            this.menuLaunch.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.ComputerImage;
            this.menuLaunch.Name = "menuLaunch";
            this.menuLaunch.Size = new System.Drawing.Size(210, 22);
            this.menuLaunch.Text = "ランチャ起動(&L)...";
            this.menuLaunch.Click += new System.EventHandler(this.menuLaunch_Click);
            // 
            // menuSystemDirList
            // 
            this.menuSystemDirList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSystemDir});
            this.menuSystemDirList.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.FolderImage;
            this.menuSystemDirList.Name = "menuSystemDirList";
            this.menuSystemDirList.Size = new System.Drawing.Size(210, 22);
            this.menuSystemDirList.Text = "システムフォルダ(&F)";
            // 
            // menuSystemDir
            // 
            this.menuSystemDir.Enabled = false;
            this.menuSystemDir.Name = "menuSystemDir";
            this.menuSystemDir.Size = new System.Drawing.Size(130, 22);
            this.menuSystemDir.Text = "- No item -";
            this.menuSystemDir.Click += new System.EventHandler(this.menuSystemDir_Click);
            // 
            // menuMainSep0
            // 
            this.menuMainSep0.Name = "menuMainSep0";
            this.menuMainSep0.Size = new System.Drawing.Size(207, 6);
            // 
            // menuTool
            // 
            this.menuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEditItemList,
            this.menuOption,
            this.menuToolSep0,
            this.menuToolStartup,
            this.menuToolSep1,
            this.menuOpenExeDir});
            this.menuTool.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.OptionImage;
            this.menuTool.Name = "menuTool";
            this.menuTool.Size = new System.Drawing.Size(210, 22);
            this.menuTool.Text = "ツール(&T)";
            // 
            // menuEditItemList
            // 
            this.menuEditItemList.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.OptionImage;
            this.menuEditItemList.Name = "menuEditItemList";
            this.menuEditItemList.Size = new System.Drawing.Size(171, 22);
            this.menuEditItemList.Text = "登録項目を編集(&I)...";
            this.menuEditItemList.Click += new System.EventHandler(this.menuEditItemList_Click);
            // 
            // menuOption
            // 
            this.menuOption.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.OptionImage;
            this.menuOption.Name = "menuOption";
            this.menuOption.Size = new System.Drawing.Size(171, 22);
            this.menuOption.Text = "オプション(&O)...";
            this.menuOption.Click += new System.EventHandler(this.menuOption_Click);
            // 
            // menuToolSep0
            // 
            this.menuToolSep0.Name = "menuToolSep0";
            this.menuToolSep0.Size = new System.Drawing.Size(168, 6);
            // 
            // menuToolStartup
            // 
            this.menuToolStartup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStartupRegist,
            this.menuToolStartupDelete});
            this.menuToolStartup.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.Arrow;
            this.menuToolStartup.Name = "menuToolStartup";
            this.menuToolStartup.Size = new System.Drawing.Size(171, 22);
            this.menuToolStartup.Text = "スタートアップ(&T)";
            // 
            // menuToolStartupRegist
            // 
            this.menuToolStartupRegist.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.Arrow;
            this.menuToolStartupRegist.Name = "menuToolStartupRegist";
            this.menuToolStartupRegist.Size = new System.Drawing.Size(110, 22);
            this.menuToolStartupRegist.Text = "登録(&R)";
            this.menuToolStartupRegist.Click += new System.EventHandler(this.menuToolStartupRegist_Click);
            // 
            // menuToolStartupDelete
            // 
            this.menuToolStartupDelete.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.DeleteHS;
            this.menuToolStartupDelete.Name = "menuToolStartupDelete";
            this.menuToolStartupDelete.Size = new System.Drawing.Size(110, 22);
            this.menuToolStartupDelete.Text = "削除(&D)";
            this.menuToolStartupDelete.Click += new System.EventHandler(this.menuToolStartupDelete_Click);
            // 
            // menuToolSep1
            // 
            this.menuToolSep1.Name = "menuToolSep1";
            this.menuToolSep1.Size = new System.Drawing.Size(168, 6);
            // 
            // menuOpenExeDir
            // 
            this.menuOpenExeDir.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.FolderImage;
            this.menuOpenExeDir.Name = "menuOpenExeDir";
            this.menuOpenExeDir.Size = new System.Drawing.Size(171, 22);
            this.menuOpenExeDir.Text = "起動フォルダを開く(&E)";
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShowHelp,
            this.menuHelpReadme,
            this.menuHelpSep0,
            this.menuAbout});
            this.menuHelp.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.HelpImage;
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(210, 22);
            this.menuHelp.Text = "ヘルプ(&H)";
            // 
            // menuShowHelp
            // 
            this.menuShowHelp.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.HelpImage;
            this.menuShowHelp.Name = "menuShowHelp";
            this.menuShowHelp.Size = new System.Drawing.Size(161, 22);
            this.menuShowHelp.Text = "ヘルプを表示(&H)";
            this.menuShowHelp.Click += new System.EventHandler(this.menuShowHelp_Click);
            // 
            // menuHelpReadme
            // 
            this.menuHelpReadme.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.HelpDocImage;
            this.menuHelpReadme.Name = "menuHelpReadme";
            this.menuHelpReadme.Size = new System.Drawing.Size(161, 22);
            this.menuHelpReadme.Text = "Readme を開く(&R)";
            this.menuHelpReadme.Click += new System.EventHandler(this.menuHelpReadme_Click);
            // 
            // menuHelpSep0
            // 
            this.menuHelpSep0.Name = "menuHelpSep0";
            this.menuHelpSep0.Size = new System.Drawing.Size(158, 6);
            // 
            // menuAbout
            // 
            this.menuAbout.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.InfoImage;
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(161, 22);
            this.menuAbout.Text = "バージョン情報(&A)...";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // menuMainSep1
            // 
            this.menuMainSep1.Name = "menuMainSep1";
            this.menuMainSep1.Size = new System.Drawing.Size(207, 6);
            // 
            // menuRestart
            // 
            this.menuRestart.Name = "menuRestart";
            this.menuRestart.Size = new System.Drawing.Size(210, 22);
            this.menuRestart.Text = "AlphaLauncher を再起動(&R)";
            this.menuRestart.Click += new System.EventHandler(this.menuRestart_Click);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(210, 22);
            this.menuExit.Text = "AlphaLauncher の終了(&X)";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(64, 64);
            this.ContextMenuStrip = this.contextMain;
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Opacity = 0;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.contextMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
        #region 各フォーム
        /// <summary>
        /// ランチャフォーム
        /// </summary>
        private static LauncherForm formLauncher;
        /// <summary>
        /// 登録項目の編集フォーム
        /// </summary>
        private static ItemListForm formItemList;
        /// <summary>
        /// オプションフォーム
        /// </summary>
        private static OptionForm formOption;
        /// <summary>
        /// バージョン情報フォーム
        /// </summary>
        private static AboutForm formAbout;
        #endregion
        /// <summary>
		/// コンストラクタ
		/// </summary>
		public MainForm()
		{
			// Only builds the controls; everything that depends on Settings waits for
			// MainForm_Load.
			InitializeComponent();
        }
        /// <summary>
        /// メインフォームのウィンドウメッセージをフックします
        /// </summary>
        /// <param name="m">メッセージ</param>
        /// <remarks>ホットキーの入力を監視します</remarks>
        protected override void WndProc(ref Message m)
        {
            // Default handling runs first, so hotkey handling is only an addition and every other
            // message behaves normally.
            base.WndProc(ref m);
            // ホットキーメッセージの場合
            if (m.Msg == WinAPI.WM_HOTKEY)
            {
                // For WM_HOTKEY, WParam carries the id that was passed to RegisterHotKey in
                // UpdateHotKey, which tells the two hotkeys apart.
                switch ((int)m.WParam)
                {
                    // ランチャのホットキーの場合
                    case WinAPI.LAUNCHER_HOTKEY_ID:
                        // ランチャ起動処理
                        this.menuLaunch.PerformClick();
                        // Going through PerformClick reuses menuLaunch_Click, including its
                        // CanOpenWindow check.
                        break;
                    // メニューのホットキーの場合
                    case WinAPI.MENU_HOTKEY_ID:
                        // タスクトレイのAlphaLauncherアイコンを
                        // 右クリックした時と同じコンテキストメニュー表示
                        // 非アクティブ時は上手く表示されないのでこっちが最前列に出てくるように
                        this.BringToFront();
                        // The menu appears at the current mouse position rather than at the tray
                        // icon.
                        this.contextMain.Show(Cursor.Position);
                        this.Activate();
                        break;
                }
            }
        }
        /// <summary>
        /// システムフォルダ一覧を取得
        /// </summary>
        private void GetSystemFolders()
        {
            // システムフォルダ一旦全削除
            ToolStripItem dummyItem = this.menuSystemDirList.DropDownItems[0];
            // Keeps the first item aside, clears the submenu and puts it back, so the placeholder
            // stays at index 0 and the count check below can compare with 1. This also lets
            // repeated calls after an options change rebuild the list instead of appending to it.
            // It needs the submenu to hold at least one item.
            this.menuSystemDirList.DropDownItems.Clear();
            menuSystemDirList.DropDownItems.Add(dummyItem);
            dummyItem.Visible = false;
            // ツールメニュー内に追加するアイテムを作成
            foreach (string folder in Settings.SystemFolder.Folders)
            {
                // Folder keys for which GetSpecialFolderName returns an empty string get no menu
                // entry.
                string name = SystemFolderList.GetSpecialFolderName(folder);
                if ("" != name)
                {
                    // 新規アイテム作成
                    ToolStripMenuItem folderItem = new ToolStripMenuItem();
                    folderItem.Text = name;
                    folderItem.Image = this.menuSystemDirList.Image;
                    // The folder string must be an Environment.SpecialFolder member name,
                    // otherwise Enum.Parse throws; the Tag stores the resolved path that
                    // menuSystemDir_Click later opens.
                    folderItem.Tag = Environment.GetFolderPath((Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), folder));
                    // Every folder entry shares one handler, which opens whatever path is in the
                    // clicked item's Tag.
                    folderItem.Click += new EventHandler(this.menuSystemDir_Click);
                    this.menuSystemDirList.DropDownItems.Add(folderItem);
                }
            }
            // システムフォルダが無い場合はダミーアイテムを使用
            if (this.menuSystemDirList.DropDownItems.Count == 1)
            {
                // Example: with three usable folders the count is 4 and the placeholder stays
                // hidden; with none, or all skipped, the count is 1 and the disabled placeholder
                // is shown.
                this.menuSystemDirList.DropDownItems[0].Visible = true;
            }
        }
        /// <summary>
        /// ホットキーを更新します
        /// </summary>
        private void UpdateHotKey()
        {
            // もし既にキー登録済みだった時（保険）
            WinAPI.UnregisterHotKey(Handle, WinAPI.LAUNCHER_HOTKEY_ID);
            // Both ids are unregistered before registering, so calling this again after the
            // options change starts from a clean state for this window handle.
            WinAPI.UnregisterHotKey(Handle, WinAPI.MENU_HOTKEY_ID);

            // ランチャホットキー登録
            if (Settings.UseLauncherHotKey == true)
            {
                // Modifier flags come from GetModValue and the virtual key from KeyCode cast to
                // int; a hotkey that is switched off simply stays unregistered.
                WinAPI.RegisterHotKey(Handle, WinAPI.LAUNCHER_HOTKEY_ID, Settings.LauncherHotKey.GetModValue(), (int)(Settings.LauncherHotKey.KeyCode));
            }
            // メニューホットキー登録
            if (Settings.UseMenuHotKey == true)
            {
                // Uses a separate id from the launcher hotkey, so WndProc can tell which one was
                // pressed.
                WinAPI.RegisterHotKey(Handle, WinAPI.MENU_HOTKEY_ID, Settings.MenuHotKey.GetModValue(), (int)(Settings.MenuHotKey.KeyCode));
            }
        }
        /// <summary>
        /// 開いている各ウィンドウをチェックし、最前面に引き上げます
        /// </summary>
        /// <returns>
        /// true : 他のウィンドウが開いていない<br/>
        /// false : 他のウィンドウが開いている
        /// </returns>
        private bool CanOpenWindow()
        {
            // Checks run in a fixed order: item list, then options, then launcher. Only the first
            // open one is activated and false returned. The about dialog is not checked, so it
            // never blocks these.
            if (formItemList != null)
            {
                formItemList.Activate();
                return false;            }
            else if (formOption != null)
            {
                formOption.Activate();
                return false; 
            }
            else if (formLauncher != null)
            {
                formLauncher.Activate();
                return false; 
            }
            // True means none of the three dialog fields is set, so the caller may create one.
            return true;
        }
        /// <summary>
        /// 指定されたパスのファイルを起動します
        /// </summary>
        /// <param name="path">実行するファイルのパス</param>
        private void ExecuteFile(string path)
        {
            // The path is handed to ProcessStartInfo as the file name, so a document such as the
            // help or readme file opens with its associated program. Only the two caught exception
            // types are reported with a message box.
            using (Process p = new Process())
            {
                // 実行するファイルのパスを設定
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo(path);
                    p.StartInfo = psi;
                    p.Start();
                }
                catch (InvalidOperationException)
                {
                    MessageBox.Show("無効な操作を行いました。", "起動失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    MessageBox.Show("プログラムの起動に失敗しました。", "起動失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #region イベント
        /// <summary>
        /// メインフォームロード時の処理です
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // 設定読み込み
            Settings.Initialize();
            // Order matters: Initialize runs before LoadSettings. The item list is read next using
            // a path taken from Settings. The folder dictionary is built before GetSystemFolders
            // reads names from it, and hotkeys are registered last from the loaded values.
            Settings.LoadSettings();
            // アイテムリスト読み込み
            Settings.LoadItemList(Settings.ItemListFilePath);
            // トレイアイコン表示開始
            this.notifyIconMain.Icon = TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.ComputerIcon;
            this.notifyIconMain.Text = Application.ProductName;
            this.notifyIconMain.Visible = true;
            // システムフォルダ辞書作成
            SystemFolderList.CreateSpecialFolderDictionary();
            // システムフォルダ一覧を取得
            GetSystemFolders();
            // ホットキー登録
            UpdateHotKey();
            // アプリケーションパスを設定
            menuOpenExeDir.Tag = Application.StartupPath;
            // The executable folder item reuses the folder handler, since it also just opens the
            // path in its Tag.
            this.menuOpenExeDir.Click += new EventHandler(this.menuSystemDir_Click);
        }
        /// <summary>
        /// メインフォームクローズ前に発生します
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// メインフォームクローズ後に発生します
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // カテゴリクリア
            Settings.ClearCategory();
            // ホットキー登録解除
            WinAPI.UnregisterHotKey(Handle, WinAPI.LAUNCHER_HOTKEY_ID);
            // Releases the same two ids that UpdateHotKey registered.
            WinAPI.UnregisterHotKey(Handle, WinAPI.MENU_HOTKEY_ID);
        }
        /// <summary>
        /// ランチャ起動ボタンが選択された時の処理です
        /// </summary>
        private void menuLaunch_Click(object sender, EventArgs e)
        {
            if (CanOpenWindow() == true)
            {
                // Assigning the static field inside the using header marks the launcher as open
                // for CanOpenWindow for as long as ShowDialog blocks.
                using (formLauncher = new LauncherForm())
                {
                    formLauncher.ShowDialog(this);
                }
                // Reset after disposal so later CanOpenWindow calls see no launcher.
                formLauncher = null;
                // 設定保存(ランチャフォーム)
                Settings.SaveSettings();
            }
        }
        /// <summary>
        /// システムフォルダ一覧アイテムがクリックされた時の処理です
        /// </summary>
        private void menuSystemDir_Click(object sender, EventArgs e)
        {
            // フォルダ開く
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            // The sender must be a ToolStripMenuItem whose Tag holds a path string, as set by
            // GetSystemFolders or MainForm_Load; errors are reported the same way as in
            // ExecuteFile.
            using (Process p = new Process())
            {
                // 実行するファイルのパスを設定
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo(tsm.Tag as string);
                    p.StartInfo = psi;
                    p.Start();
                }
                catch (InvalidOperationException)
                {
                    MessageBox.Show("無効な操作を行いました。", "起動失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    MessageBox.Show("プログラムの起動に失敗しました。", "起動失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 登録アイテム編集ボタンが選択された時の処理です
        /// </summary>
        private void menuEditItemList_Click(object sender, EventArgs e)
        {
            // Only proceeds when no launcher, editor or options dialog is open.
            if (CanOpenWindow() == true)
            {
                // 一旦保険として登録項目を編集用に保存
                Settings.SaveItemList(Settings.ItemListTempFilePath);
                // 登録アイテム編集フォームを開く
                using (formItemList = new ItemListForm())
                {
                    // ウィンドウサイズ/表示状態を設定ファイルから取得してフォームを構築する
                    if ((Settings.ItemListFormBounds.Width > 0) && (Settings.ItemListFormBounds.Height > 0))
                    {
                        // A stored size of zero width or height counts as "no saved bounds", so
                        // the form keeps its default size.
                        formItemList.Bounds = Settings.ItemListFormBounds;
                    }
                    if (Settings.ItemListFormState != FormWindowState.Normal)
                    {
                        // A saved Minimized or Maximized state is reapplied; Normal leaves the
                        // form as it was set up above.
                        formItemList.WindowState = Settings.ItemListFormState;
                    }
                    DialogResult result = formItemList.ShowDialog(this);
                    // ダイアログの戻り値を取得し、OKなら保存、キャンセルなら設定を戻す
                    // 保存する場合は状態も保存し、キャンセル時は設定を戻すだけ（読み込みたくないので）
                    bool saveResult = true;
                    // saveResult starts true, so it becomes false only when OK was chosen and the
                    // save failed.
                    if (result == DialogResult.OK)
                    {
                        saveResult = Settings.SaveItemList(Settings.ItemListFilePath);
                        if (saveResult == false)
                        {
                            MessageBox.Show("保存中にエラーが発生しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // Cases traced: OK with a good save, no reload; OK with a failed save, error
                    // shown then the temp copy reloaded; Cancel or close, the temp copy reloaded.
                    // Reloading the temp file is what undoes the editor's changes.
                    if ((result != DialogResult.OK) || (saveResult == false))
                    {
                        Settings.LoadItemList(Settings.ItemListTempFilePath);
                    }
                    // The window state is always saved, but bounds only in Normal state, so
                    // closing while maximized keeps the last normal-size bounds for next time.
                    Settings.ItemListFormState = formItemList.WindowState;
                    if (formItemList.WindowState == FormWindowState.Normal)
                    {
                        Settings.ItemListFormBounds = formItemList.Bounds;
                    }
                    // 設定保存
                    Settings.SaveSettings();
                }
                // 編集用に保存した登録項目を削除
                File.Delete(Settings.ItemListTempFilePath);
                // The temp copy is deleted only after the using block, when no reload can need it
                // any more; then the field is cleared so CanOpenWindow allows dialogs again.
                formItemList = null;
            }
        }
        /// <summary>
        /// オプションが選択された時の処理です
        /// </summary>
        private void menuOption_Click(object sender, EventArgs e)
        {
            if (this.CanOpenWindow() == true)
            {
                // オプションフォームを開く
                using (formOption = new OptionForm())
                {
                    // Nothing happens on cancel. On OK, the settings are applied before saving so
                    // the saved file holds them. The folder menu and hotkeys are rebuilt
                    // afterwards because both are derived from Settings.
                    if (formOption.ShowDialog(this) == DialogResult.OK)
                    {
                        // オプション設定を適用
                        formOption.ApplyCurrentSettings();
                        // 設定保存
                        Settings.SaveSettings();
                        // システムフォルダ一覧を取得
                        GetSystemFolders();
                        // ホットキー登録
                        UpdateHotKey();
                    }
                }
                // Cleared after disposal so the options dialog no longer counts as open.
                formOption = null;
            }
        }
        /// <summary>
        /// スタートアップに登録が選択された時の処理です
        /// </summary>
        private void menuToolStartupRegist_Click(object sender, EventArgs e)
        {
            // フォルダの取得！
            string startupFolder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            // ショートカットファイルのパス作成！
            string shortcutFile = System.IO.Path.Combine(startupFolder, Application.ProductName + ".lnk");
            // ショートカットというオブジェクト初期化！
            IWshRuntimeLibrary.IWshShell shell = new IWshRuntimeLibrary.WshShellClass();
            // ショートカットメソッド使って対象ファイル名のショートカット作る！
            IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutFile);
            // リンク先を設定！
            shortcut.TargetPath = Application.ExecutablePath;
            // ショートカットオブジェクト保存！
            shortcut.Save();
            // 完了通知
            MessageBox.Show("スタートアップに登録しました。", "登録完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// スタートアップから削除が選択された時の処理です
        /// </summary>
        private void menuToolStartupDelete_Click(object sender, EventArgs e)
        {
            // フォルダの取得！
            string startupFolder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            // ショートカットファイルのパス作成！
            string shortcutFile = System.IO.Path.Combine(startupFolder, Application.ProductName + ".lnk");
            // Uses the same shortcut path as the register handler; when no shortcut exists nothing
            // is deleted and no message is shown.
            if (File.Exists(shortcutFile))
            {
                File.Delete(shortcutFile);
                MessageBox.Show("スタートアップから削除しました。", "削除完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// ヘルプ表示が選択された時の処理です
        /// </summary>
        private void menuShowHelp_Click(object sender, EventArgs e)
        {
            // ヘルプファイルは標準アプリケーションを使用
            ExecuteFile(System.IO.Path.Combine(Application.StartupPath, "AlphaLauncher.chm"));
        }
        /// <summary>
        /// Readme表示が選択された時の処理です
        /// </summary>
        private void menuHelpReadme_Click(object sender, EventArgs e)
        {
            // Readmeは標準アプリケーションを使用
            ExecuteFile(System.IO.Path.Combine(Application.StartupPath, "Readme.txt"));
        }
        /// <summary>
        /// バージョン情報が選択された時の処理です
        /// </summary>
        private void menuAbout_Click(object sender, EventArgs e)
        {
            // A non-null field means the about dialog is already showing, so it is activated
            // instead of a second one being created.
            if (formAbout != null)
            {
                formAbout.Activate();
            }
            else
            {
                using (formAbout = new AboutForm())
                {
                    formAbout.ShowDialog(this);
                }
                // Cleared after the using block disposes the dialog, so the next click creates a
                // new one.
                formAbout = null;
            }
        }
        /// <summary>
        /// 再起動が選択された時の処理です
        /// </summary>
        private void menuRestart_Click(object sender, EventArgs e)
        {
            // Closing first runs MainForm_FormClosed, which unregisters the hotkeys before the new
            // instance starts. Close does not stop this method, so the code below still runs and
            // launches the executable again with "-r".
            this.menuExit.PerformClick();
            using (Process p = new Process())
            {
                // 実行するファイルのパスを設定
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = Application.ExecutablePath;
                    psi.Arguments = "-r";
                    p.StartInfo = psi;
                    p.Start();
                }
                catch (InvalidOperationException)
                {
                    MessageBox.Show("無効な操作を行いました。", "起動失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    MessageBox.Show("プログラムの起動に失敗しました。", "起動失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 終了ボタンが選択された時の処理です
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e)
        {
            // Closing this form ends the application's main window and fires FormClosed cleanup.
            this.Close();
        }
        /// <summary>
        /// トレイアイコンがダブルクリックされた時の処理です
        /// </summary>
        private void notifyIconMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click opens the launcher; the right button is left to the tray
            // icon's context menu.
            if (e.Button == MouseButtons.Left)
            {
                this.menuLaunch.PerformClick();
            }
        }
        #endregion
	}
}
