/*
 * Holds the launcher's data types and low-level helpers: a hotkey combination, a launch item that
 * round-trips through XML attributes, a small attribute-reading helper, a nearly invisible
 * top-most form that starts an item on left click, Win32 declarations, and routines that draw
 * 32-bit ARGB bitmaps onto layered windows. A LauncherItem is filled by Load from the reader's
 * current XML element and written back by Save under the same AttributeName keys. It is turned
 * into a ProcessStartInfo that BackForm starts when clicked, and GetIconBitmap renders its icon.
 * HotKeyInfo.GetModValue packs its flags into the WinAPI MOD_* bits that the RegisterHotKey
 * declaration takes as its modifier argument. LayeredWindow.SelectBitmap calls the GDI
 * declarations in WinAPI in a fixed acquire, select, update, release order, and
 * BitmapOperation.Erase clears the alpha of a rectangle in such a bitmap; Resources and Settings
 * give typed access to embedded images and icons and to one shared settings instance.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml;
using System.Security.Permissions;
using System.Drawing;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Data
{
    /// <summary>
    /// ホットキーの情報を保持するデータクラス
    /// </summary>
    public class HotKeyInfo : ICloneable
    {
        /// <summary>
        /// The three modifier flags and the key code are independent; nothing stops KeyCode itself
        /// from carrying modifier bits of the Keys enum, so callers keep modifiers in these flags
        /// only.
        /// </summary>
        private bool _control;  // Ctrlフラグ
        private bool _alt;      // Altフラグ
        private bool _shift;    // Shiftフラグ
        private Keys _keyCode;  // キーコード

        /// <summary>
        /// Assigns through the properties rather than the fields, so any logic later added to a
        /// setter also runs at construction.
        /// </summary>
        public HotKeyInfo(bool ctrl, bool alt, bool shift, Keys code)
        {
            this.Control = ctrl;
            this.Alt = alt;
            this.Shift = shift;
            this.KeyCode = code;
        }

        /// <summary>
        /// The empty combination has no modifiers and Keys.None, which ToString shows as "None" and
        /// GetModValue turns into 0.
        /// </summary>
        public HotKeyInfo() : this(false, false, false, Keys.None)
        {
        }

        /// <summary>
        /// Ctrlがホットキー判定に含まれているかを取得/設定する
        /// </summary>
        public bool Control
        {
            get { return _control; }
            set { _control = value; }
        }

        /// <summary>
        /// Altがホットキー判定に含まれているかを取得/設定する
        /// </summary>
        public bool Alt
        {
            get { return _alt; }
            set { _alt = value; }
        }

        /// <summary>
        /// Shiftがホットキー判定に含まれているかを取得/設定する
        /// </summary>
        public bool Shift
        {
            get { return _shift; }
            set { _shift = value; }
        }

        /// <summary>
        /// ホットキーのキーコードを取得/設定する
        /// </summary>
        public Keys KeyCode
        {
            get { return _keyCode; }
            set { _keyCode = value; }
        }
        /// <summary>
        /// Builds display text from the set modifiers in the fixed order Ctrl, Alt, Shift, joined
        /// by " + ", followed by the key name; for example Control and Shift with Keys.F1 gives
        /// "Ctrl + Shift + F1", and Alt alone with Keys.A gives "Alt + A".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            if (this.Control)
                sb.Append("Ctrl");

            if (this.Alt)
            {
                // The separator is added only when something is already in the buffer, so the text
                // never begins with " + " when Ctrl is off.
                if (sb.Length > 0)
                    sb.Append(" + ");

                sb.Append("Alt");
            }

            if (this.Shift)
            {
                if (sb.Length > 0)
                    sb.Append(" + ");

                sb.Append("Shift");
            }

            // One separator goes before the key only if at least one modifier was written; with no
            // modifiers the result is just the key name.
            if (sb.Length > 0)
                sb.Append(" + ");

            // Append takes the enum as an object, so the key's enum name such as "F1" is written
            // rather than its number.
            sb.Append(this.KeyCode);

            return sb.ToString();
        }

        /// <summary>
        /// ORs the Win32 modifier bits MOD_ALT = 1, MOD_CONTROL = 2 and MOD_SHIFT = 4; Ctrl + Alt
        /// gives 3, Ctrl + Shift gives 6, all three give 7, and no modifiers give 0.
        /// </summary>
        public int GetModValue()
        {
            int modValue = 0;

            if (this.Control)
                modValue |= WinAPI.MOD_CONTROL;
            if (this.Alt)
                modValue |= WinAPI.MOD_ALT;
            if (this.Shift)
                modValue |= WinAPI.MOD_SHIFT;

            return modValue;
        }

        #region ICloneable メンバ

        /// <summary>
        /// Every member is a value type, so the new instance shares nothing with this one and can
        /// be changed freely, for example in a settings dialog that may be cancelled.
        /// </summary>
        public object Clone()
        {
            return new HotKeyInfo()
            {
                Control = this.Control,
                Alt = this.Alt,
                Shift = this.Shift,
                KeyCode = this.KeyCode
            };
        }

        #endregion
    }
}

namespace TELSALIX.BELBEDOR.AlphaLauncher.Data
{
    /// <summary>
    /// ランチャのアイテム
    /// </summary>
    public class LauncherItem : ICloneable
    {
        /// <summary>
        /// Marker assigned to the chosen path in GetIconBitmap when neither IconPath nor ExePath
        /// names an existing file; it is compared again there to decide whether the directory image
        /// is used.
        /// </summary>
        private const string SYM_FOLDER_ICON = "<DIR>";

        /// <summary>
        /// アイテム名
        /// </summary>
        private string _name;

        /// <summary>
        /// アイコンのパス
        /// </summary>
        private string _iconPath;

        /// <summary>
        /// アイコンのインデックス
        /// </summary>
        private int _iconIndex;

        /// <summary>
        /// 実行ファイルのパス
        /// </summary>
        private string _exePath;

        /// <summary>
        /// コマンドライン
        /// </summary>
        private string _commandLine;

        /// <summary>
        /// ShellExecuteのUseShellExecuteプロパティ
        /// </summary>
        private bool _useShellExecute;

        /// <summary>
        /// ShellExecuteのverbプロパティ
        /// </summary>
        private string _verb;

        /// <summary>
        /// ShellExecuteのWindowStyle
        /// </summary>
        private ProcessWindowStyle _windowStyle;

        /// <summary>
        /// ワーキングディレクトリ
        /// </summary>
        private string _workingDirectory;

        /// <summary>
        /// コメント
        /// </summary>
        private string _comment;

        /// <summary>
        /// EXEまたはフォルダアイコンをキャッシュするかどうか
        /// </summary>
        private bool _iconCached;

        /// <summary>
        /// Starts every string property as an empty string rather than null, shell execution on, a
        /// normal window and icon caching off; attributes missing from a loaded element keep these
        /// values because Load only overwrites what it finds.
        /// </summary>
        public LauncherItem()
        {
            this.Name = "";
            this.IconPath = "";
            this.IconIndex = 0;
            this.ExePath = "";
            this.CommandLine = "";
            this.UseShellExecute = true;
            this.Verb = "";
            this.WindowStyle = ProcessWindowStyle.Normal;
            this.WorkingDirectory = "";
            this.Comment = "";
            this.IconCached = false;
        }

        /// <summary>
        /// アイテム名を取得/設定する
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// アイコンのフルパスを取得/設定する
        /// </summary>
        public string IconPath
        {
            get { return _iconPath; }
            set { _iconPath = value; }
        }

        /// <summary>
        /// アイコンのインデックスを取得/設定する
        /// </summary>
        public int IconIndex
        {
            get { return _iconIndex; }
            set { _iconIndex = value; }
        }

        /// <summary>
        /// 実行ファイルのフルパスを取得/設定する
        /// </summary>
        public string ExePath
        {
            get { return _exePath; }
            set { _exePath = value; }
        }

        /// <summary>
        /// コマンドラインを取得/設定する
        /// </summary>
        public string CommandLine
        {
            get { return _commandLine; }
            set { _commandLine = value; }
        }

        /// <summary>
        /// UseShellExecuteの値を取得/設定する
        /// </summary>
        public bool UseShellExecute
        {
            get { return _useShellExecute; }
            set { _useShellExecute = value; }
        }

        /// <summary>
        /// Verbの値を取得/設定する
        /// </summary>
        public string Verb
        {
            get { return _verb; }
            set { _verb = value; }
        }

        /// <summary>
        /// WindowStyleの値を取得/設定する
        /// </summary>
        public ProcessWindowStyle WindowStyle
        {
            get { return _windowStyle; }
            set { _windowStyle = value; }
        }

        /// <summary>
        /// ワーキングディレクトリを取得/設定する
        /// </summary>
        public string WorkingDirectory
        {
            get { return _workingDirectory; }
            set { _workingDirectory = value; }
        }

        /// <summary>
        /// 説明を取得/設定する
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// アイコンをキャッシュするかどうかを取得/設定する
        /// </summary>
        public bool IconCached
        {
            get { return _iconCached; }
            set { _iconCached = value; }
        }

        /// <summary>
        /// ProcessStartInfoオブジェクトを取得する
        /// </summary>
        /// <returns>取得したProcessStartInfoオブジェクト</returns>
        public ProcessStartInfo GetProcessStartInfo()
        {
            // ExePath becomes the file name and CommandLine the argument string, with the shell,
            // verb, window style and working directory copied across; Name, IconPath, IconIndex,
            // Comment and IconCached play no part in starting the process.
            return new ProcessStartInfo(this.ExePath, CommandLine)
            {
                UseShellExecute = this.UseShellExecute,
                Verb = this.Verb,
                WindowStyle = this.WindowStyle,
                WorkingDirectory = this.WorkingDirectory
            };
        }

        /// <summary>
        /// アイコンのBitmapを取得する
        /// </summary>
        /// <returns>アイコンのBitmapオブジェクト</returns>
        public Bitmap GetIconBitmap()
        {
            // Chooses an icon source in order: IconPath if it is an existing file, else ExePath if
            // it is an existing file, else the folder marker, which yields the directory image
            // only when ExePath is an existing directory.
            Bitmap iconBmp = null;

            // アイコンの取得に失敗した場合はKillIconを使用
            try
            {
                // Holds either one of the two item paths or the folder marker, which decides the
                // branch taken below.
                string tempPath;

                // IconPathとExePathのどちらが有効なパスかを判定し、どちらでもない場合はフォルダアイテムとして処理
                if (File.Exists(this.IconPath))
                    tempPath = this.IconPath;
                else if (File.Exists(this.ExePath))
                    tempPath = this.ExePath;
                else
                    tempPath = SYM_FOLDER_ICON;

                // フォルダアイコンの取得はビットマップを作成し、それ以外のアイテムはアイテムをアイコンに変換してビットマップに変換する
                if (SYM_FOLDER_ICON.Equals(tempPath) && Directory.Exists(this.ExePath))
                    iconBmp = new Bitmap(global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.DirectoryImage);
                else
                    iconBmp = System.Drawing.Icon.ExtractAssociatedIcon(tempPath).ToBitmap();
            }
            catch
            {
                // Any exception in the try block, including extraction from the folder marker when
                // ExePath is not a directory, falls back to the KillIcon resource, so callers
                // normally receive a bitmap instead of an exception.
                iconBmp = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.KillIcon.ToBitmap();
            }

            // Returns either the extracted icon bitmap, the directory image or the fallback icon
            // bitmap.
            return iconBmp;
        }

        /// <summary>
        /// 保存情報からLauncherItemインスタンスを構成する
        /// </summary>
        /// <param name="reader">読み込みに利用するテキストリーダ</param>
        public void Load(XmlTextReader reader)
        {
            // Reads attributes of the reader's current element without moving the reader; each
            // value is applied only when its attribute exists, so a partial element leaves the
            // other properties as they were.
            if (reader.GetAttribute(AttributeName.Name) != null)
                this.Name = reader.GetAttribute(AttributeName.Name);

            if (reader.GetAttribute(AttributeName.IconPath) != null)
                this.IconPath = reader.GetAttribute(AttributeName.IconPath);

            // int.Parse throws FormatException for non-numeric text and OverflowException for
            // values beyond the int range, and the exception leaves properties read so far already
            // changed.
            if (reader.GetAttribute(AttributeName.IconIndex) != null)
                this.IconIndex = int.Parse(reader.GetAttribute(AttributeName.IconIndex));

            if (reader.GetAttribute(AttributeName.ExePath) != null)
                this.ExePath = reader.GetAttribute(AttributeName.ExePath);

            if (reader.GetAttribute(AttributeName.CommandLine) != null)
                this.CommandLine = reader.GetAttribute(AttributeName.CommandLine);

            // bool.Parse accepts "True" or "False" in any letter case, which matches what Save
            // writes, and throws for anything else such as "1" or "yes".
            if (reader.GetAttribute(AttributeName.UseShellExecute) != null)
                this.UseShellExecute = bool.Parse(reader.GetAttribute(AttributeName.UseShellExecute));

            if (reader.GetAttribute(AttributeName.Verb) != null)
                this.Verb = reader.GetAttribute(AttributeName.Verb);

            // Enum.Parse accepts an enum name such as "Normal" or "Hidden" with exact letter case,
            // or a numeric string; other text throws an ArgumentException.
            if (reader.GetAttribute(AttributeName.WindowStyle) != null)
                this.WindowStyle = (ProcessWindowStyle)Enum.Parse(typeof(ProcessWindowStyle), reader.GetAttribute(AttributeName.WindowStyle));

            if (reader.GetAttribute(AttributeName.WorkingDirectory) != null)
                this.WorkingDirectory = reader.GetAttribute(AttributeName.WorkingDirectory);

            if (reader.GetAttribute(AttributeName.Comment) != null)
                this.Comment = reader.GetAttribute(AttributeName.Comment);

            // IconCached is read last, so a malformed value earlier in the element stops loading
            // before this flag is applied.
            if (reader.GetAttribute(AttributeName.IconCached) != null)
                this.IconCached = bool.Parse(reader.GetAttribute(AttributeName.IconCached));
        }

        /// <summary>
        /// 情報を保存する
        /// </summary>
        /// <param name="writer">保存に利用するテキストライタ</param>
        public void Save(XmlTextWriter writer)
        {
            // Itemを開始
            writer.WriteStartElement("Item");

            // 要素の保存
            writer.WriteAttributeString(AttributeName.Name, this.Name);
            // Every attribute is written under the same key that Load looks up, so a saved item
            // reads back with identical values.
            writer.WriteAttributeString(AttributeName.IconPath, this.IconPath);
            // The index is written as decimal text, which int.Parse in Load turns back into the
            // same number.
            writer.WriteAttributeString(AttributeName.IconIndex, this.IconIndex.ToString());
            writer.WriteAttributeString(AttributeName.ExePath, this.ExePath);
            writer.WriteAttributeString(AttributeName.CommandLine, this.CommandLine);
            // bool.ToString writes "True" or "False", the form bool.Parse in Load expects.
            writer.WriteAttributeString(AttributeName.UseShellExecute, this.UseShellExecute.ToString());
            writer.WriteAttributeString(AttributeName.Verb, this.Verb);
            // The enum is written by name, for example "Maximized", which Enum.Parse in Load maps
            // back to the same value.
            writer.WriteAttributeString(AttributeName.WindowStyle, this.WindowStyle.ToString());
            writer.WriteAttributeString(AttributeName.WorkingDirectory, this.WorkingDirectory);
            writer.WriteAttributeString(AttributeName.Comment, this.Comment);
            // IconCached is the eleventh attribute, matching the eleven keys in AttributeName.
            writer.WriteAttributeString(AttributeName.IconCached, this.IconCached.ToString());

            // Itemを終了
            writer.WriteEndElement();
        }

        #region ICloneable メンバ

        /// <summary>
        /// Copies ten properties into a new item; IconCached is not among the assigned values, so
        /// the copy keeps the constructor's false. Strings are immutable, so sharing them between
        /// the two items is harmless.
        /// </summary>
        public object Clone()
        {
            return new LauncherItem()
            {
                Name = this.Name,
                IconPath = this.IconPath,
                IconIndex = this.IconIndex,
                ExePath = this.ExePath,
                CommandLine = this.CommandLine,
                UseShellExecute = this.UseShellExecute,
                Verb = this.Verb,
                WindowStyle = this.WindowStyle,
                WorkingDirectory = this.WorkingDirectory,
                Comment = this.Comment
            };
        }

        #endregion

        /// <summary>
        /// 属性名の列挙体
        /// </summary>
        internal class AttributeName
        {
            /// <summary>
            /// These lowercase keys are the XML attribute names shared by Load and Save; renaming
            /// one changes the stored format, and files already written under the old key would no
            /// longer fill that property.
            /// </summary>
            internal const string Name = "name";
            internal const string IconPath = "iconpath";
            internal const string IconIndex = "iconindex";
            internal const string ExePath = "exepath";
            internal const string CommandLine = "commandline";
            internal const string UseShellExecute = "useshellexecute";
            internal const string Verb = "verb";
            internal const string WindowStyle = "windowstyle";
            internal const string WorkingDirectory = "workingdirectory";
            internal const string Comment = "comment";
            internal const string IconCached = "iconcached";
        }
    }
}

namespace TELSALIX.BELBEDOR.AlphaLauncher
{
    /// <summary>
    /// XMLに関するユーティリティ
    /// </summary>
    class Xml
    {
        /// <summary>
        /// 指定された属性の値を取得する。取得できない場合はデフォルト値を返却する
        /// </summary>
        /// <param name="reader">XML読み込みリーダ</param>
        /// <param name="attribute">属性名</param>
        /// <param name="defaultValue">デフォルト値</param>
        /// <returns>属性値。取得できない場合はデフォルト値</returns>
        public static string GetAttribute(XmlTextReader reader, string attribute, string defaultValue)
        {
            // Returns the attribute text when present, the default when the attribute is absent
            // and GetAttribute yields null, and also the default if the reader throws; an
            // attribute that is present but empty returns the empty string, not the default.
            try
            {
                return reader.GetAttribute(attribute) ?? defaultValue;
            }
            catch
            {
                // Swallowing the exception means a caller cannot tell a reader failure from a
                // missing attribute.
                return defaultValue;
            }
        }
    }
}

namespace TELSALIX.BELBEDOR.AlphaLauncher.Controls
{
    /// <summary>
    /// ランチャアイテムの背面表示フォーム
    /// </summary>
    public class BackForm : Form
    {
        /// <summary>
        /// 通常時の透過度
        /// </summary>
        private const double NORMAL_OPACITY = 0.01;

        /// <summary>
        /// マウスオーバー時の透過度
        /// </summary>
        private const double HOVER_OPACITY = 0.7;

        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 前面表示ボタン
        /// </summary>
        private AlphaButton _button;

        /// <summary>
        /// 親となるランチャフォーム
        /// </summary>
        private TELSALIX.BELBEDOR.AlphaLauncher.Forms.LauncherForm _launcher;

        /// <summary>
        /// BackFormの新しいインスタンスを初期化する
        /// </summary>
        public BackForm()
        {
            // Applies the designer layout, including the 32x32 size, the LightSteelBlue background
            // and the low opacity, before the properties are set.
            InitializeComponent();

            // Button starts out null; the click handler reads Button.ItemInfo, so a button must be
            // assigned before the form can be clicked.
            this.Button = null;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップする
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, since managed objects must
            // not be touched when called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// フォームのレイアウトを初期化する
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(32, 32);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(32, 32);
            this.Name = "BackForm";
            this.Opacity = NORMAL_OPACITY;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "BackForm";
            this.TopMost = true;
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BackForm_MouseClick);
            this.MouseEnter += new System.EventHandler(this.BackForm_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.BackForm_MouseLeave);
            this.ResumeLayout(false);
        }

        #region プロパティ

        /// <summary>
        /// 前面表示ボタンを取得/設定する
        /// </summary>
        internal AlphaButton Button
        {
            // The button whose ItemInfo supplies the item launched on click.
            get { return _button; }
            set { _button = value; }
        }

        /// <summary>
        /// 親となるランチャフォームを取得/設定する
        /// </summary>
        public TELSALIX.BELBEDOR.AlphaLauncher.Forms.LauncherForm Launcher
        {
            // The launcher form closed after every left-click launch attempt; it must be set
            // before the form is clicked.
            get { return _launcher; }
            set { _launcher = value; }
        }

        #endregion
        #region イベント

        /// <summary>
        /// フォームのマウスクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">MouseEventArgs</param>
        private void BackForm_MouseClick(object sender, MouseEventArgs e)
        {
            // ランチャアイテムが存在して左クリックならアプリケーションを実行する
            if (this.Button.ItemInfo != null && e.Button == MouseButtons.Left)
            {
                // The Process object is disposed when the using block ends; that only releases
                // this handle, and the started program keeps running.
                using (Process proc = new Process())
                {
                    try
                    {
                        // The start info comes from the button's item, so what runs depends on
                        // that item's ExePath, CommandLine and shell settings.
                        proc.StartInfo = Button.ItemInfo.GetProcessStartInfo();
                        // With UseShellExecute true, a document or folder path opens in its
                        // associated program instead of being run directly.
                        proc.Start();
                    }
                    catch (InvalidOperationException)
                    {
                        // Process.Start throws InvalidOperationException when no file name is set,
                        // for example an item whose ExePath is empty.
                        System.Windows.Forms.MessageBox.Show("無効な操作を行いました。", "起動失敗",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Win32Exception)
                    {
                        // Win32Exception covers failures reported by the system, such as a path
                        // that cannot be opened.
                        System.Windows.Forms.MessageBox.Show("プログラムの起動に失敗しました。", "起動失敗",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Runs after a launch or after an error message alike, because it sits outside the
                // try; an exception type not caught above leaves the launcher open.
                this.Launcher.CloseLauncher(); // 終了
            }
        }

        /// <summary>
        /// フォームのマウスオーバーイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">EventArgs</param>
        private void BackForm_MouseEnter(object sender, EventArgs e)
        {
            // On pointer entry the form jumps from almost invisible to mostly opaque, which gives
            // the hover highlight.
            this.Opacity = HOVER_OPACITY;
        }

        /// <summary>
        /// フォームのマウスリーブイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">EventArgs</param>
        private void BackForm_MouseLeave(object sender, EventArgs e)
        {
            // Restores the near-invisible 0.01 opacity when the pointer leaves.
            this.Opacity = NORMAL_OPACITY;
        }

        #endregion
    }
}

namespace TELSALIX.BELBEDOR.AlphaLauncher
{
	/// <summary>
	/// フォーム関連の便利関数
	/// </summary>
	class FormTools
	{
		#region コンストラクタ・デストラクタ

		/// <summary>
		/// The private constructor prevents instances; the class is used only through its static
		/// method.
		/// </summary>
		private FormTools()
		{
		}

		#endregion

		#region public staticメソッド

		/// <summary>
		/// HelpProviderにHelpStringをバインドする
		/// </summary>
		/// <param name="ctrl">HelpStringをバインドするコントロール</param>
		/// <param name="tip">HelpStringをバインドするコントロールのコンテキストに対するToolTip</param>
		/// <param name="provider">バインド先のHelpProvider</param>
		public static void ApplyHelpProviderString(Control ctrl, ToolTip tip, HelpProvider provider)
		{
			// Form, TabControl, TabPage and GroupBox are treated as containers and walked
			// recursively; any other control, a Panel included, is treated as a leaf, so controls
			// nested inside it are not visited.
			if (ctrl is Form || ctrl is TabControl || ctrl is TabPage || ctrl is GroupBox)
			{
				foreach (Control item in ctrl.Controls)
				{
					ApplyHelpProviderString(item, tip, provider);
				}
			}
			else
			{
				// GetToolTip returns an empty string for a control that has no tooltip text.
				String s = tip.GetToolTip(ctrl);
				// Only controls with tooltip text get a help string, so controls without a tip
				// keep whatever help string they had.
				if (!"".Equals(s))
				{
					provider.SetHelpString(ctrl, s);
				}
			}
		}

		#endregion
	}
}

namespace TELSALIX.BELBEDOR.AlphaLauncher
{
	#region WinAPIクラス

	/// <summary>
	/// Windows API C#のP/Invoke定義クラス
	/// </summary>
	internal sealed class WinAPI
	{
		#region PInvoke定数

		// ExtendedStyle
		public const int WS_EX_TRANSPARENT = 0x20;
		/// <summary>
		/// WS_EX_LAYERED must be in a window's extended style for UpdateLayeredWindow to draw it.
		/// </summary>
		public const int WS_EX_LAYERED = 0x80000;

		// Style
		public const int WS_BORDER = 0x800000;
		public const int WS_THICKFRAME = 0x40000;
		/// <summary>
		/// 0x80000000 exceeds int.MaxValue, so the unchecked cast stores it as the negative int
		/// with the same bit pattern.
		/// </summary>
		public const int WS_POPUP = unchecked((int)0x80000000);
		public const int WS_VISIBLE = 0x10000000;
		/// <summary>
		/// This value belongs to the extended style set, so it is combined with WS_EX_* values, not
		/// with the WS_* styles above.
		/// </summary>
		public const int WS_TOPMOST = 0x8;	// AlwaysOnTop (拡張スタイル)

		// Window
		public const int WM_MOVE = 0x3;
		/// <summary>
		/// WM_NCHITTEST asks which part of the window is under the pointer; answering HTCAPTION
		/// makes Windows treat that point like a title bar.
		/// </summary>
		public const int WM_NCHITTEST = 0x84;
		public const int WM_NCLBUTTONDBLCLK = 0xA3;
		/// <summary>
		/// WM_HOTKEY is posted to the window that registered a hotkey, and its wParam carries the
		/// ID given at registration.
		/// </summary>
		public const int WM_HOTKEY = 0x0312;

		// HotKey
		public const int LAUNCHER_HOTKEY_ID = 0x1;
		/// <summary>
		/// The two IDs tell apart two hotkeys registered on the same window and must match between
		/// RegisterHotKey and UnregisterHotKey.
		/// </summary>
		public const int MENU_HOTKEY_ID = 0x2;
		/// <summary>
		/// Modifier bits for RegisterHotKey, combined by HotKeyInfo.GetModValue.
		/// </summary>
		public const int MOD_ALT = 0x1;
		public const int MOD_CONTROL = 0x2;
		public const int MOD_SHIFT = 0x4;
		/// <summary>
		/// Hit-test code meaning the title bar.
		/// </summary>
		public const int HTCAPTION = 0x2;

		/// <summary>
		/// ULW_ALPHA tells UpdateLayeredWindow to use the BLENDFUNCTION argument.
		/// </summary>
		public const int ULW_ALPHA = 0x2;
		/// <summary>
		/// AC_SRC_OVER is the blend operation, placing the source over the destination.
		/// </summary>
		public const byte AC_SRC_OVER = 0x00;
		/// <summary>
		/// AC_SRC_ALPHA tells the blend to use each source pixel's own alpha channel.
		/// </summary>
		public const byte AC_SRC_ALPHA = 0x01;

		#endregion

		#region struct定義

		/// <summary>
		/// Two 32-bit integers in declaration order, matching the Win32 POINT layout passed by ref
		/// to UpdateLayeredWindow.
		/// </summary>
		public struct POINT
		{
			public int x;
			public int y;
			public POINT(int x, int y)
			{
				this.x = x;
				this.y = y;
			}
		}
		/// <summary>
		/// Width and height as two 32-bit integers, matching the Win32 SIZE layout.
		/// </summary>
		public struct SIZE
		{
			public int cx;
			public int cy;
			public SIZE(int cx, int cy)
			{
				this.cx = cx;
				this.cy = cy;
			}
		}
		/// <summary>
		/// Byte order Blue, Green, Red, Alpha matches how a 32bpp ARGB pixel is laid out in memory
		/// on little-endian Windows; Pack = 1 keeps it at exactly 4 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct ARGB
		{
			public byte Blue;
			public byte Green;
			public byte Red;
			public byte Alpha;
		}
		/// <summary>
		/// Four single bytes in the Win32 BLENDFUNCTION order; any reordering would pass the wrong
		/// values to UpdateLayeredWindow.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct BLENDFUNCTION
		{
			public byte BlendOp;
			public byte BlendFlags;
			public byte SourceConstantAlpha;
			public byte AlphaFormat;
		}

		#endregion

		/// <summary>
		/// http://msdn.microsoft.com/en-us/library/windows/desktop/ms647508.aspx
		/// Header ﾌｧｲﾙにはenum値がないので独自に定義した
		/// </summary>
		public enum BOOL : int
		{
			/// <summary>
			/// Win32 treats any nonzero BOOL as true, so a returned value can mean success without
			/// being equal to True.
			/// </summary>
			False = 0, True = 1
		}

		#region インポートメソッド

		/// <summary>
		/// Hotkeyを登録する
		/// </summary>
		/// <param name="HWnd">Hotkey有効ウィンドウハンドル</param>
		/// <param name="ID">Hotkeyを一意に識別するID</param>
		/// <param name="MOD_KEY">Hotkeyの修飾子</param>
		/// <param name="KEY">Hotkeyのキーコード</param>
		/// <returns>成否</returns>
		[DllImport("user32.dll")]
		public static extern int RegisterHotKey(IntPtr HWnd, int ID, int MOD_KEY, int KEY);

		/// <summary>
		/// Hotkeyを登録抹消する
		/// </summary>
		/// <param name="HWnd">Hotkeyを有効としたウィンドウハンドル</param>
		/// <param name="ID">Hotkeyを識別するID</param>
		/// <returns>成否</returns>
		[DllImport("user32.dll")]
		public static extern int UnregisterHotKey(IntPtr HWnd, int ID);

		/// <summary>
		/// 指定された描画先に新しいサーフェイスを描きます。
		/// </summary>
		/// <param name="hwnd">レイヤード ウィンドウのハンドル。</param>
		/// <param name="hdcDst">レイヤード ウィンドウ上でのサーフェイスの新しい画面座標へのハンドルです。 この値を NULL にすると、画面の位置は変更されません。</param>
		/// <param name="pptDst">ポインタを POINT 構造体に指定します。 この構造体には、レイヤード ウィンドウ上でのサーフェイスの新しい画面座標を指定します。 pptDst が NULL の場合、位置に変更はありません。</param>
		/// <param name="psize">ポインタを SIZE 構造体に指定します。 この構造体には、レイヤード ウィンドウの新しいサイズを指定します。 psize が NULL の場合、サーフェイスのサイズは変更されません。</param>
		/// <param name="hdcSrc">サーフェイスへのデバイス コンテキストへのハンドル。 ウィンドウ上にある場所にあるアルファ ブレンド。</param>
		/// <param name="pptSrc">ポインタを POINT 構造体に指定します。 この構造体には、レイヤード ウィンドウ上でのサーフェイスの新しい画面座標を指定します。 pptSrc を NULL にすると、位置は変わりません。</param>
		/// <param name="crKey">サーフェイスで描画される色のキー。 この引数を使用するには、dwFlags パラメータを NULL にすると、サーフェイスの上に何かを描くことができます。 この値を CLR_INVALID にすると、色のチェックが行われなくなります。</param>
		/// <param name="pblend">ポインタを BLENDFUNCTION 構造体に指定します。 これにより、サーフェイスに対して新しいブレンド関数を指定します。 pblend が NULL の場合、Windows はサーフェイスの アルファ ブレンド ページの既定値を想定します。</param>
		/// <param name="dwFlags">レイヤード ウィンドウの新しい状態。 レイヤード ウィンドウの状態を更新するときは、dwFlags パラメーターの代わりに cKey と pblend パラメーターを使用して、この引数を ULW_ALPHA にします。</param>
		/// <returns>関数が成功した場合、戻り値は TRUE です。</returns>
		[DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
		public static extern WinAPI.BOOL UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref POINT pptDst, ref SIZE psize, IntPtr hdcSrc, ref POINT pprSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);

		/// <summary>
		/// 指定されたデバイスと互換性のあるメモリデバイスコンテキストを作成します。
		/// </summary>
		/// <param name="hDC">デバイス コンテキストへのハンドル。 アプリケーションではこのハンドルは、GetDC または CreateDC 関数を呼び出して取得します。 どちらのハンドルも、CreateCompatibleDC を呼び出すことによって CreateCompatibleDCを使用できます。</param>
		/// <returns>関数が成功した場合は、デバイスへのハンドル。 関数が失敗した場合、戻り値は NULL.</returns>
		[DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
		public static extern IntPtr CreateCompatibleDC([In] IntPtr hDC);

		/// <summary>
		/// クライアント ウィンドウのデバイス コンテキスト (DC) へのハンドルを取得します。 (他アプリの生成したウィンドウへ)描画を行うのに使います。 取得したDCは使用後にReleaseDCを呼ぶ必要があります。
		/// </summary>
		/// <param name="hWnd">DCを取得したいクライアントウィンドウのハンドル。ウィンドウのDCを取得するのであれば、かわりにGetWindowDC関数を使ってください。全ウィンドウのDCを取得するにはnull(IntPtr.Zero)を指定します。</param>
		/// <returns>指定されたウィンドウの作業領域のためのDCハンドル。失敗した場合はnull(IntPtr.Zero)。</returns>
		[DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
		public static extern IntPtr GetDC(IntPtr hWnd);

		/// <summary>
		/// 表示コンテキストを解放する。
		/// </summary>
		/// <param name="hWnd">解放されるDCと対応するWindowのHWND</param>
		/// <param name="hDC">解放するDCのハンドル</param>
		/// <returns>解放された場合は 1</returns>
		[DllImport("user32.dll", ExactSpelling = true)]
		public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

		/// <summary>
		/// 指定されたデバイスコンテキスト (DC) を削除します。
		/// </summary>
		/// <param name="hdc">削除するデバイスコンテキストへのハンドル。</param>
		/// <returns>関数が成功した場合、戻り値は true です。</returns>
		[DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
		public static extern WinAPI.BOOL DeleteDC([In] IntPtr hdc);

		/// <summary>
		/// 指定されたデバイスコンテキストにオブジェクトを選択します。     新しいオブジェクトは、同じタイプの前のオブジェクトと置き換わります。
		/// </summary>
		/// <param name="hDC">デバイスコンテキスト</param>
		/// <param name="hObject">ハンドルのオブジェクトを選択</param>
		/// <returns>前オブジェクトの同じタイプへのハンドル</returns>
		[DllImport("gdi32.dll", ExactSpelling = true)]
		public static extern IntPtr SelectObject([In] IntPtr hDC, IntPtr hObject);

		/// <summary>
		/// オブジェクトを削除し、オブジェクトに使われているシステムリソースを開放する
		/// </summary>
		/// <param name="hObject">削除するオブジェクト</param>
		/// <returns>成功した場合は true</returns>
		[DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
		public static extern WinAPI.BOOL DeleteObject(IntPtr hObject);
		#endregion
	}
	#endregion
}

namespace TELSALIX.BELBEDOR.AlphaLauncher.Controls
{
	/// <summary>
	/// レイヤードウィンドウ処理
	/// </summary>
	internal static class LayeredWindow
	{
		#region private staticメソッド

		/// <summary>
		/// POINT構造体の初期化。こういったらなんだけど定型文(´・ω・`)
		/// </summary>
		/// <param name="form">位置を適用するフォーム</param>
		/// <returns>生成したPOINT</returns>
		private static WinAPI.POINT InitFormPosition(Form form)
		{
			// Left and Top of a top-level form are screen coordinates, which is where
			// UpdateLayeredWindow places the window.
			return new WinAPI.POINT()
			{
				x = form.Left,
				y = form.Top
			};
		}

		/// <summary>
		/// BLENDFUNCTION構造体の初期化。こういったらなんだけど定型文(´・ω・`)
		/// </summary>
		/// <param name="alpha">設定する透過度</param>
		/// <returns>生成したBLENDFUNCTION</returns>
		private static WinAPI.BLENDFUNCTION InitBlendFunction(byte alpha)
		{
			// SourceConstantAlpha scales the whole image on top of each pixel's own alpha: 255
			// leaves pixels as they are, and 128 halves every pixel's opacity.
			return new WinAPI.BLENDFUNCTION()
			{
				BlendOp = WinAPI.AC_SRC_OVER,
				BlendFlags = 0,
				AlphaFormat = WinAPI.AC_SRC_ALPHA,
				SourceConstantAlpha = alpha
			};
		}

		/// <summary>
		/// SIZE構造の初期化。こういったらなんだけど定型文(´・ω・`)
		/// </summary>
		/// <param name="bmp">描画するビットマップ</param>
		/// <returns>生成したSIZE</returns>
		private static WinAPI.SIZE InitSurfaceSize(Bitmap bmp)
		{
			// The window is resized to the bitmap, so a 64x48 bitmap gives a 64x48 window.
			return new WinAPI.SIZE()
			{
				cx = bmp.Width,
				cy = bmp.Height
			};
		}

		/// <summary>
		/// POINT構造体の初期化。こういったらなんだけど定型文(´・ω・`)
		/// </summary>
		/// <returns>生成したPOINT</returns>
		private static WinAPI.POINT InitSurfacePosition()
		{
			// The source origin stays at 0,0 so the whole bitmap is copied from its top-left
			// corner.
			return new WinAPI.POINT()
			{
				x = 0,
				y = 0
			};
		}

		#endregion
		#region public staticメソッド

		/// <summary>
		/// SelectBitmap関数 - レイヤード ウィンドウ上でのサーフェイスの新しい透過度のイメージを指定するために使われています。
		/// </summary>
		/// <param name="form">置き換えるビットマップを含むフォーム</param>
		/// <param name="bmp">パネルに設定するビットマップ。ビットマップはARGB 32ビット/ピクセルであることを期待します。</param>
		/// <param name="alpha">設定する透過度</param>
		public static void SelectBitmap(Form form, Bitmap bmp, int alpha)
		{
			// Null bitmaps and any pixel format other than 32bpp ARGB return without drawing,
			// because the per-pixel alpha blend needs an alpha channel.
			if (bmp == null || bmp.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppArgb)
			{
				return;
			}

			// Every handle starts as zero so the finally block can run even when acquisition stops
			// partway.
			IntPtr wndDC = IntPtr.Zero;
			IntPtr memDC = IntPtr.Zero;
			IntPtr hBitmap = IntPtr.Zero;
			IntPtr hOldBitmap = IntPtr.Zero;

			try
			{
				// ウィンドウからデバイスコンテキストを取る。レイヤードウィンドウはそのハンドルにアルファチャンネルが設定される。
				wndDC = WinAPI.GetDC(IntPtr.Zero);
				// 画像を格納するデバイスコンテキストを生成する。
				memDC = WinAPI.CreateCompatibleDC(wndDC);
				// Bitmap内部で使われているGDIビットマップを取得する（ポインタの取得）
				hBitmap = bmp.GetHbitmap(Color.FromArgb(0));
				// Any handle that failed to be created aborts with an exception; the finally block
				// still releases what was obtained.
				if (wndDC == IntPtr.Zero || memDC == IntPtr.Zero || hBitmap == IntPtr.Zero)
				{
					// オブジェクトの初期化が失敗すれば例外。
					throw new ApplicationException("GDIオブジェクトの作成に失敗しました.");
				}

				// ビットマップをメモリデバイスコンテキストに選択
				hOldBitmap = WinAPI.SelectObject(memDC, hBitmap);

				// Applyに使う各種データを初期化
				WinAPI.SIZE sizeWin = InitSurfaceSize(bmp);
				// The window must have the WS_EX_LAYERED extended style; UpdateLayeredWindow only
				// affects layered windows.
				WinAPI.POINT posWnd = InitSurfacePosition(); // 固定
				WinAPI.POINT posForm = InitFormPosition(form);
				// Convert.ToByte throws OverflowException for alpha outside 0 to 255, for example
				// 300, before any drawing happens; the finally block still frees the handles.
				WinAPI.BLENDFUNCTION blend = InitBlendFunction(Convert.ToByte(alpha));

				//レイヤードウィンドウのアトリビュートを設定する。画像に展開してないなりの透過度適用。
				WinAPI.UpdateLayeredWindow(form.Handle, wndDC, ref posForm, ref sizeWin, memDC, ref posWnd, 0, ref blend, WinAPI.ULW_ALPHA);
			}
			finally
			{
				// 後始末
				WinAPI.ReleaseDC(IntPtr.Zero, wndDC);
				// Restoring and deleting happen only when a GDI bitmap was actually created.
				if (hBitmap != IntPtr.Zero)
				{
					// The previous bitmap is selected back first, since a GDI bitmap still
					// selected into a DC cannot be deleted.
					WinAPI.SelectObject(memDC, hOldBitmap);
					WinAPI.DeleteObject(hBitmap);
				}
				// The memory DC is deleted last, after its own bitmap is gone.
				WinAPI.DeleteDC(memDC);
			}
		}

		/// <summary>
		/// SelectBitmap関数のオーバーロード(透過度を指定しない)
		/// </summary>
		/// <param name="form">SelectBitmapを適用するフォーム</param>
		/// <param name="bitmap">設定するビットマップ</param>
		public static void SelectBitmap(Form form, Bitmap bitmap)
		{
			// 255 applies no extra constant fade, so each pixel's own alpha alone decides
			// transparency.
			SelectBitmap(form, bitmap, 255);
		}

		#endregion
	}
}

namespace TELSALIX.BELBEDOR.AlphaLauncher
{
	/// <summary>
	/// Bitmap操作に関するメソッド群
	/// </summary>
	internal static class BitmapOperation
	{
		#region public staticメソッド

		/// <summary>
		/// Bitmapの特定矩形部分のアルファチャンネルを0にする
		/// </summary>
		/// <param name="bitmap">消去されるビットマップ</param>
		/// <param name="rect">消去される矩形</param>
		public static void Erase(Bitmap bitmap, Rectangle rect)
		{
			// 矩形からデータを取得
			System.Drawing.Imaging.BitmapData bmpData = bitmap.LockBits(
				rect,
				System.Drawing.Imaging.ImageLockMode.WriteOnly,
				System.Drawing.Imaging.PixelFormat.Format32bppArgb);

			// Requires compiling with unsafe code allowed; writes only the alpha byte at offset 3
			// of each 4-byte BGRA pixel and leaves color bytes untouched.
			unsafe
			{
				// Erase Pixel
				byte* pScan0 = (byte*)bmpData.Scan0;
				// Scan0 points at the rectangle's top-left pixel, so x and y count from the
				// rectangle, not from the bitmap; LockBits throws if the rectangle reaches outside
				// the bitmap.
				for (int y = 0; y < rect.Height; y++)
				{
					for (int x = 0; x < rect.Width; x++)
					{
						// Stride is the byte length of one locked row and may exceed width times
						// four; with stride 400, pixel (2, 1) has its alpha at 2 * 4 + 3 + 400 =
						// 411.
						pScan0[(x * 4) + 3 + (y * bmpData.Stride)] = 0;	// BGRAでA
					}
				}
			}

			// Unlocking writes the locked data back into the bitmap, so the cleared alpha is
			// visible only after this call.
			bitmap.UnlockBits(bmpData);
		}

		/// <summary>
		/// Bitmapの特定矩形部分のアルファチャンネルを0にする
		/// </summary>
		/// <param name="bitmap">消去されるビットマップ</param>
		/// <param name="rect">消去される矩形</param>
		public static void Erase(Bitmap bitmap, RectangleF rect)
		{
			// Convert.ToInt32 rounds each value to the nearest integer with halves going to even:
			// X 1.5 becomes 2 and X 2.5 also becomes 2; width is rounded separately, so the right
			// edge can move by one pixel.
			Rectangle r = new Rectangle(Convert.ToInt32(rect.X), Convert.ToInt32(rect.Y), Convert.ToInt32(rect.Width), Convert.ToInt32(rect.Height));
			Erase(bitmap, r);
		}

		#endregion
	}
}

namespace TELSALIX.BELBEDOR.AlphaLauncher.Properties
{
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder で自動生成されました
    // クラスを再生成する代わりに、ファイル/再構築またはその両方のアクションが発生した場合に備えて、
    // VS プロジェクトを編集し、次のコマンド ラインを呼び出してください: 
    // ResGen /str C#。
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources {
		
		/// <summary>
		/// Created on first use by ResourceManager and reused for every later lookup.
		/// </summary>
		private static global::System.Resources.ResourceManager resourceMan;
		
		/// <summary>
		/// Null means lookups use the current thread's UI culture.
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		/// <summary>
		/// Instances serve no purpose; all members are static.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
		}
		
        /// <summary>
        ///   このクラスによって使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				// Lazy creation without a lock; two threads arriving at once may each build an
				// equivalent manager, and the last assignment wins.
				if (object.ReferenceEquals(resourceMan, null)) {
					// The base name must match the embedded resource name, or every lookup below
					// fails at run time.
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての資源検索に対し現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				// Returns the culture override, null when none is set.
				return resourceCulture;
			}
			set {
				// Setting a culture changes every later lookup in this class, not just one.
				resourceCulture = value;
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap ActionDown {
			get {
				// GetObject returns null for a missing name, and the cast passes null through; a
				// resource stored under this name with another type makes the cast throw
				// InvalidCastException.
				object obj = ResourceManager.GetObject("ActionDown", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap ActionUp {
			get {
				object obj = ResourceManager.GetObject("ActionUp", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Icon AppIcon {
			get {
				// Icon resources are cast to Icon, so callers such as GetIconBitmap call ToBitmap
				// when they need a Bitmap.
				object obj = ResourceManager.GetObject("AppIcon", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap Arrow {
			get {
				object obj = ResourceManager.GetObject("Arrow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Icon ComputerIcon {
			get {
				object obj = ResourceManager.GetObject("ComputerIcon", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap ComputerImage {
			get {
				object obj = ResourceManager.GetObject("ComputerImage", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap CopyFolderHS {
			get {
				object obj = ResourceManager.GetObject("CopyFolderHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap CopyHS {
			get {
				object obj = ResourceManager.GetObject("CopyHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap DefaultCategoryTextImage {
			get {
				object obj = ResourceManager.GetObject("DefaultCategoryTextImage", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap DefaultCloseTextImage {
			get {
				object obj = ResourceManager.GetObject("DefaultCloseTextImage", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap DefaultItemTextImage {
			get {
				object obj = ResourceManager.GetObject("DefaultItemTextImage", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap DeleteFolderHS {
			get {
				object obj = ResourceManager.GetObject("DeleteFolderHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap DeleteHS {
			get {
				object obj = ResourceManager.GetObject("DeleteHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap DirectoryImage {
			get {
				// Used by LauncherItem.GetIconBitmap, which copies it into a new Bitmap for folder
				// items.
				object obj = ResourceManager.GetObject("DirectoryImage", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap DocumentImage {
			get {
				object obj = ResourceManager.GetObject("DocumentImage", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap EditInformationHS {
			get {
				object obj = ResourceManager.GetObject("EditInformationHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Icon ErrorIcon {
			get {
				object obj = ResourceManager.GetObject("ErrorIcon", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap FolderImage {
			get {
				object obj = ResourceManager.GetObject("FolderImage", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap HelpDocImage {
			get {
				object obj = ResourceManager.GetObject("HelpDocImage", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap HelpImage {
			get {
				object obj = ResourceManager.GetObject("HelpImage", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap InfoImage {
			get {
				object obj = ResourceManager.GetObject("InfoImage", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Icon KillIcon {
			get {
				// Used by LauncherItem.GetIconBitmap as the fallback image whenever getting an
				// item's icon throws.
				object obj = ResourceManager.GetObject("KillIcon", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap MoveDown {
			get {
				object obj = ResourceManager.GetObject("MoveDown", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap MoveLeft {
			get {
				object obj = ResourceManager.GetObject("MoveLeft", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap MoveRight {
			get {
				object obj = ResourceManager.GetObject("MoveRight", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap MoveToFolderHS {
			get {
				object obj = ResourceManager.GetObject("MoveToFolderHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap MoveUp {
			get {
				object obj = ResourceManager.GetObject("MoveUp", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap NewDocumentHS {
			get {
				object obj = ResourceManager.GetObject("NewDocumentHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap NewFolderHS {
			get {
				object obj = ResourceManager.GetObject("NewFolderHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Icon NoneIcon {
			get {
				// Like every other getter here, this returns null when no resource with this name
				// exists.
				object obj = ResourceManager.GetObject("NoneIcon", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap OptionImage {
			get {
				object obj = ResourceManager.GetObject("OptionImage", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap SortHS {
			get {
				object obj = ResourceManager.GetObject("SortHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
		/// </summary>
		internal static System.Drawing.Bitmap VSFolder_closed_virtual {
			get {
				object obj = ResourceManager.GetObject("VSFolder_closed_virtual", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}


namespace TELSALIX.BELBEDOR.AlphaLauncher.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the one shared instance so its members can be reached from several
        /// threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Every caller gets the same shared instance, so a value changed through it is seen
        /// everywhere.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
