/*
 * Holds the launcher's settings and category list in static state, and reads and writes them as
 * XML files in a per-user folder under the startup directory. Initialize must run first: it builds
 * the hot key and system folder objects that LoadSettings later writes into, and fills every
 * setting with its default, so any element missing from the file keeps that default. LoadSettings
 * and SaveSettings handle Settings.xml through ElementName and AttributeName, which both sides
 * share. SaveSettings writes a temporary file and copies it over the real one only after the write
 * succeeds. LoadItemList and SaveItemList handle the category list at a path the caller chooses,
 * and also drive each category's icon cache file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using TELSALIX.BELBEDOR.AlphaLauncher.Data;
using TELSALIX.BELBEDOR.AlphaLauncher.Forms;

namespace TELSALIX.BELBEDOR.AlphaLauncher
{
	
	/// <summary>
	/// アプリケーションの設定管理クラスです。
	/// </summary>
	internal static class Settings
	{
		// ===============================================================================
		// プロパティ
		// ===============================================================================
		
		/// <summary>
		/// バージョン番号に付加する文字列を取得します。
		/// </summary>
		internal const string AppendantVersion = "";
		
		/// <summary>
		/// <b>Settings.xml</b>ファイルを含むディレクトリを保持しています。
		/// </summary>
		private const string SETTING_DIR = "settings";
		
		/// <summary>
		/// アイテムリストのファイル名です。
		/// </summary>
		private const string ITEMLIST_FILE_NAME = "Items.xml";
		
		/// <summary>
		/// アイテムリストの一時ファイル名です。
		/// </summary>
		private const string ITEMLIST_TEMP_FILE_NAME = "Items.tmp";
		
		/// <summary>
		/// 設定ファイル名です。
		/// </summary>
		private const string SETTING_FILE_NAME = "Settings.xml";
		
		/// <summary>
		/// 設定の一時ファイル名です。
		/// </summary>
		private const string SETTING_TEMP_FILE_NAME = "Settings.tmp";
		
		/// <summary>
		/// XMLファイルの先頭に書き込むコメントです。
		/// </summary>
		private const string XML_HEAD_COMMENT = " このファイルをエディタで編集しないでください。";
		
		private const int MIN_FADE_DELAY = 10;
		private const int MAX_FADE_DELAY = 80;
		public const int MIN_CATEGORY_NUMBER = 1;
		public const int MAX_CATEGORY_NUMBER = 99;
		
		/// <summary>
		/// Evaluated on every access, so it follows the current user name; the result is
		/// &lt;startup path&gt;\settings\&lt;user name&gt;.
		/// </summary>
		public static string SettingFileDirectory {
			get {
				return Path.Combine( System.Windows.Forms.Application.StartupPath, Path.Combine( SETTING_DIR, System.Environment.UserName ) );
			}
		}
		
		/// <summary>
		/// The item list, settings file and their temporary files all resolve into the same
		/// per-user folder, so the copy in SaveSettings stays within one directory.
		/// </summary>
		public static string ItemListFilePath {
			get {
				return Path.Combine( SettingFileDirectory, ITEMLIST_FILE_NAME );
			}
		}
		public static string ItemListTempFilePath {
			get {
				return Path.Combine( SettingFileDirectory, ITEMLIST_TEMP_FILE_NAME );
			}
		}
		public static string SettingFilePath {
			get {
				return Path.Combine( SettingFileDirectory, SETTING_FILE_NAME );
			}
		}
		public static string SettingTempFilePath 
		{
			get
			{
				return Path.Combine( SettingFileDirectory, SETTING_TEMP_FILE_NAME );
			}
		}
		
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static List<LauncherCategory>	_categories = null;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static int	_currentCategory;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static bool	_showProgress;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static bool	_equalizeIconInterval;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static bool	_replaceYenToSlash;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static bool	_loadIconBackground;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static bool	_windowFade;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static int	_fadeDelay;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static int	_categorizeNumber;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static bool	_useLauncherHotKey;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static HotKeyInfo		_launcherHotKey;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static bool				_useMenuHotKey;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static HotKeyInfo		_menuHotKey;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static Rectangle		_itemListFormBounds;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static FormWindowState	_itemListFormState;
		/// <summary>
		/// このオブジェクトを保持する変数です。
		/// </summary>
		static SystemFolderList	_systemFolder;
		
		/// <summary>
		/// カテゴリのリストです。
		/// </summary>
		public static List<LauncherCategory> Categories {
			get { return _categories; }
			set { _categories = value; }
		}
		/// <summary>
		/// 表示中のカテゴリ番号です。
		/// </summary>
		public static int CurrentCategory
		{
			get { return _currentCategory; }
			set { _currentCategory = value; }
		}
		/// <summary>
		/// 進捗状況ダイアログを表示するかどうかを取得または設定します。
		/// </summary>
		public static bool ShowProgress
		{
			get { return _showProgress; }
			set { _showProgress = value; }
		}
		/// <summary>
		/// アイテム間の間隔を一定にするかどうかを取得または設定します。
		/// </summary>
		public static bool EqualizeIconInterval
		{
			get { return _equalizeIconInterval; }
			set { _equalizeIconInterval = value; }
		}
		/// <summary>
		/// ¥マークを / に置き換えるかどうかを取得または設定します。
		/// </summary>
		public static bool ReplaceYenToSlash
		{
			get { return _replaceYenToSlash; }
			set { _replaceYenToSlash = value; }
		}
		/// <summary>
		/// アイコンの背景を読み込むかどうかを取得または設定します。
		/// </summary>
		public static bool LoadIconBackground
		{
			get { return _loadIconBackground; }
			set { _loadIconBackground = value; }
		}
		/// <summary>
		/// ウィンドウが開閉する際に、フェードイン・アウトするかどうかを取得または設定します。
		/// </summary>
		public static bool WindowFade
		{
			get { return _windowFade; }
			set { _windowFade = value; }
		}
		/// <summary>
		/// フェードの速度を取得または設定します。初期値は 15です。
		/// </summary>
		public static int FadeDelay
		{
			get { return _fadeDelay; }
			set { _fadeDelay = value; }
		}
		/// <summary>
		/// 折りたたんで表示するカテゴリの登録数を取得または設定します。
		/// アイコン登録数がこの値より多い場合、折りたたみ表示します。
		/// </summary>
		public static int CategorizeNumber
		{
			get { return _categorizeNumber; }
			set { _categorizeNumber = value; }
		}
		/// <summary>
		/// アルファランチャーを起動するためのホットキーを使用するかどうかを取得または設定します。
		/// </summary>
		public static bool UseLauncherHotKey
		{
			get { return _useLauncherHotKey; }
			set { _useLauncherHotKey = value; }
		}
		/// <summary>
		/// アルファランチャーを起動するためのホットキーの設定情報を取得します。
		/// </summary>
		public static HotKeyInfo LauncherHotKey
		{
			get { return _launcherHotKey; }
			set { _launcherHotKey = value; }
		}
		/// <summary>
		/// アルファランチャーをメニュー表示するためのホットキーを使用するかどうかを取得または設定します。
		/// </summary>
		public static bool UseMenuHotKey
		{
			get { return _useMenuHotKey; }
			set { _useMenuHotKey = value; }
		}
		/// <summary>
		/// アルファランチャーをメニュー表示するためのホットキーの設定情報を取得します。
		/// </summary>
		public static HotKeyInfo MenuHotKey
		{
			get { return _menuHotKey; }
			set { _menuHotKey = value; }
		}
		/// <summary>
		/// アイテムリストウィンドウの最終サイズを取得または設定します。
		/// </summary>
		public static Rectangle ItemListFormBounds
		{
			get { return _itemListFormBounds; }
			set { _itemListFormBounds = value; }
		}
		/// <summary>
		/// アイテムリストウィンドウの最終状態を取得または設定します。
		/// </summary>
		public static FormWindowState ItemListFormState
		{
			get { return _itemListFormState; }
			set { _itemListFormState = value; }
		}
		/// <summary>
		/// システムフォルダを参照する機能のオン／オフ、参照先を設定します。
		///</summary>
		public static SystemFolderList SystemFolder
		{
			get { return _systemFolder; }
			set { _systemFolder = value; }
		}
		
		/// <summary>
		/// 各設定の初期値です。
		/// </summary>
		internal sealed class DefaultValue
		{
			internal const bool ShowProgress = false;
			internal const bool EqualizeIconInterval = true;
			internal const bool ReplaceYenToSlash = false;
			internal const bool LoadIconBackground = true;
			internal const bool WindowFade = true;
			internal const int FadeDelay = 15;
			internal const int CategorizeNumber = 10;
			internal const bool UseLauncherHotKey = false;
			internal const Keys LauncherHotKeyCode = Keys.F1;
			internal const bool UseMenuHotKey = false;
			internal const Keys MenuHotKeyCode = Keys.F2;
			internal const FormWindowState ItemListFormState = FormWindowState.Normal;
		}
		// ---- 要素とカテゴリ ------------------------------------
		
		/// <summary>
		/// 初期化を行います。
		/// </summary>
		public static void Initialize()
		{
			// Existing categories are disposed before the list is replaced, so calling Initialize
			// again releases their resources.
			ClearCategory();
			Categories					= new List<LauncherCategory>();
			Categories.Add( new LauncherCategory("Category-01") );
			// IDs start at 1, the same numbering LoadItemList gives by position.
			Categories[0].ID				= 1;
			CurrentCategory				= 0;
			ShowProgress				= DefaultValue.ShowProgress;
			EqualizeIconInterval		= DefaultValue.EqualizeIconInterval;
			ReplaceYenToSlash			= DefaultValue.ReplaceYenToSlash;
			LoadIconBackground			= DefaultValue.LoadIconBackground;
			WindowFade					= DefaultValue.WindowFade;
			FadeDelay					= DefaultValue.FadeDelay;
			CategorizeNumber			= DefaultValue.CategorizeNumber;
			UseLauncherHotKey			= DefaultValue.UseLauncherHotKey;
			// Fresh hot key objects are created here because ReadElement sets their properties in
			// place instead of assigning new objects.
			LauncherHotKey				= new HotKeyInfo( true, true, true, DefaultValue.LauncherHotKeyCode );
			UseMenuHotKey				= DefaultValue.UseMenuHotKey;
			MenuHotKey					= new HotKeyInfo( true, true, true, DefaultValue.MenuHotKeyCode );
			ItemListFormBounds			= new Rectangle( 0,0,0,0 );
			ItemListFormState			= DefaultValue.ItemListFormState;
			SystemFolder				= new SystemFolderList();
		}
		/// <summary>
		/// カテゴリを削除して確保したメモリを開放します。
		/// </summary>
		public static void ClearCategory()
		{
			if( Categories != null )
			{
				// Each category is disposed before the list is dropped. Afterwards Categories is
				// null, and code that walks it, such as SaveItemList, needs a new list first.
				foreach( LauncherCategory category in Categories )
				{
					category.Dispose();
				}
				Categories.Clear();
				Categories 			= null;
			}
		}
		/// <summary>
		/// XMLファイルから設定を読み込みます。ファイルが見つかっても、読み取り失敗時には初期化されません。
		/// </summary>
		/// <seealso cref="LoadItemList"/>
		public static void LoadSettings()
		{
			string filePath = SettingFilePath;
			// With no file, every value keeps what Initialize or earlier code set.
			if( !File.Exists( filePath ) )
				return;
			
			XmlTextReader reader = null;
			try
			{
				reader = new XmlTextReader( new StreamReader( filePath, Encoding.UTF8 ) );
				// With no resolver, external references in the file are not fetched.
				reader.XmlResolver = null;
				
				try
				{
					// Every element at any depth reaches ReadElement, which is how nested
					// Launcher, Menu and ItemListForm are found. Container elements such as HotKey
					// and Bounds match no case and are passed over.
					while( reader.Read() )
					{
						if( reader.NodeType == XmlNodeType.Element )
							ReadElement( reader );
					}
				}
				catch( XmlException )
				{
				}
			}
			catch( IOException )
			{
			}
			finally
			{
				if( reader != null )
					reader.Close();
			}
		}
		
		/// <summary>
		/// XML要素から設定値を読み込みます。
		/// </summary>
		/// <param name="reader">読み込み中のXMLリーダーを指定します。</param>
		private static void ReadElement( XmlTextReader reader )
		{
			try
			{
				// Matches on the local name only, so an element with one of these names is handled
				// wherever it sits in the document.
				switch( reader.LocalName )
				{
				// A missing attribute makes GetAttribute return null, and int.Parse, bool.Parse
				// and Enum.Parse then throw ArgumentNullException, which the catch below absorbs.
				// Other parse exceptions leave this method.
				case ElementName.CurrentCategory:
					CurrentCategory		= int.Parse( reader.GetAttribute( AttributeName.Value ) );
					break;
				case ElementName.ShowProgress:
					ShowProgress		= bool.Parse( reader.GetAttribute( AttributeName.Enabled ) );
					break;
				case ElementName.EqualizeIconInterval:
					EqualizeIconInterval= bool.Parse( reader.GetAttribute( AttributeName.Enabled ) );
					break;
				case ElementName.ReplaceYenToSlash:
					ReplaceYenToSlash	= bool.Parse( reader.GetAttribute( AttributeName.Enabled ) );
					break;
				case ElementName.LoadIconBackground:
					LoadIconBackground	= bool.Parse( reader.GetAttribute( AttributeName.Enabled ) );
					break;
				case ElementName.WindowFade:
					WindowFade			= bool.Parse( reader.GetAttribute( AttributeName.Enabled ) );
					break;
				case ElementName.FadeDelay:
					FadeDelay			= int.Parse( reader.GetAttribute( AttributeName.Value ) );
					break;
				case ElementName.CategorizeNumber:
					CategorizeNumber	= int.Parse( reader.GetAttribute( AttributeName.Value ) );
					break;
				case ElementName.HotKey_Launcher:
					// Attributes are applied one at a time, so a partial element is partly
					// applied. For example, if enabled and control are present but alt is missing,
					// UseLauncherHotKey and Control change while Alt, Shift and KeyCode keep their
					// old values.
					UseLauncherHotKey	= bool.Parse( reader.GetAttribute( AttributeName.Enabled ) );
					LauncherHotKey.Control= bool.Parse( reader.GetAttribute( "control" ) );
					LauncherHotKey.Alt	= bool.Parse( reader.GetAttribute( "alt" ) );
					LauncherHotKey.Shift= bool.Parse( reader.GetAttribute( "shift" ) );
					LauncherHotKey.KeyCode= (Keys)Enum.Parse(typeof(Keys), reader.GetAttribute("keycode") );
					break;
				case ElementName.HotKey_Menu:
					UseMenuHotKey		= bool.Parse( reader.GetAttribute( AttributeName.Enabled ) );
					MenuHotKey.Control	= bool.Parse( reader.GetAttribute( "control" ) );
					MenuHotKey.Alt		= bool.Parse( reader.GetAttribute( "alt" ) );
					MenuHotKey.Shift	= bool.Parse( reader.GetAttribute( "shift" ) );
					MenuHotKey.KeyCode	= (Keys)Enum.Parse(typeof(Keys), reader.GetAttribute("keycode") );
					break;
				case ElementName.Bounds_ItemListForm:
					// The rectangle is assigned only when all four numbers parse. The state is
					// parsed after that, so a missing state attribute still leaves the new bounds
					// in place.
					ItemListFormBounds	= new Rectangle(
						int.Parse( reader.GetAttribute( "x" ) ),
						int.Parse( reader.GetAttribute( "y" ) ),
						int.Parse( reader.GetAttribute( "width" ) ),
						int.Parse( reader.GetAttribute( "height" ) ) );
					ItemListFormState	= (FormWindowState)Enum.Parse(typeof(FormWindowState), reader.GetAttribute("state") );					
					break;
				case ElementName.SystemFolders:
					// The reader is handed over while it sits on the SystemFolders element, and
					// the loop in LoadSettings resumes from wherever Load leaves it.
					SystemFolder.Load( reader );
					break;
				}
			}
			catch( ArgumentNullException )
			{
				// 読み込み失敗は例外を無視すればよい。
			}
		}
		
		/// <summary>
		/// 設定をXMLファイルに書き込みます。ファイルのコードページは UTF-8 です。
		/// </summary>
		public static void SaveSettings()
		{
			// Output goes to Settings.tmp first, so a failed write leaves the existing
			// Settings.xml untouched.
			string		filePath	= SettingTempFilePath;
			string		settingFile	= SettingFilePath;
			XmlTextWriter writer	= null;
			bool		success;
			try
			{
				if( !Directory.Exists( SettingFileDirectory ) )
				{
					Directory.CreateDirectory( SettingFileDirectory );
				}
				
				writer = new XmlTextWriter( filePath, Encoding.UTF8 );
				writer.Formatting = System.Xml.Formatting.Indented;
				writer.WriteStartDocument();
				writer.WriteComment( XML_HEAD_COMMENT );
				// Launcher and Menu are nested under HotKey, and ItemListForm under Bounds. The
				// reader finds them by name at any depth, so this nesting is not required for
				// loading.
				writer.WriteStartElement( ElementName.Root );
				writer.WriteStartElement( ElementName.CurrentCategory );
				writer.WriteAttributeString( AttributeName.Value, CurrentCategory.ToString() );
				writer.WriteEndElement();
				writer.WriteStartElement( ElementName.ShowProgress );
				// bool.ToString writes True or False, which bool.Parse reads back without regard
				// to case.
				writer.WriteAttributeString( AttributeName.Enabled, ShowProgress.ToString() );
				writer.WriteEndElement();
				writer.WriteStartElement( ElementName.EqualizeIconInterval );
				writer.WriteAttributeString( AttributeName.Enabled, EqualizeIconInterval.ToString() );
				writer.WriteEndElement();
				writer.WriteStartElement( ElementName.ReplaceYenToSlash );
				writer.WriteAttributeString( AttributeName.Enabled, ReplaceYenToSlash.ToString() );
				writer.WriteEndElement();
				writer.WriteStartElement( ElementName.LoadIconBackground );
				writer.WriteAttributeString( AttributeName.Enabled, LoadIconBackground.ToString() );
				writer.WriteEndElement();
				writer.WriteStartElement( ElementName.WindowFade );
				writer.WriteAttributeString( AttributeName.Enabled, WindowFade.ToString() );
				writer.WriteEndElement();
				writer.WriteStartElement( ElementName.FadeDelay );
				writer.WriteAttributeString( AttributeName.Value, FadeDelay.ToString() );
				writer.WriteEndElement();
				writer.WriteStartElement( ElementName.CategorizeNumber );
				writer.WriteAttributeString( AttributeName.Value, CategorizeNumber.ToString() );
				writer.WriteEndElement();
				writer.WriteStartElement( ElementName.HotKey );
				writer.WriteStartElement( ElementName.HotKey_Launcher );
				writer.WriteAttributeString( AttributeName.Enabled, UseLauncherHotKey.ToString() );
				writer.WriteAttributeString( "control", LauncherHotKey.Control.ToString() );
				writer.WriteAttributeString( "alt", LauncherHotKey.Alt.ToString() );
				writer.WriteAttributeString( "shift", LauncherHotKey.Shift.ToString() );
				// Enum values are written by name, for example F1, and Enum.Parse in ReadElement
				// turns the name back into the value.
				writer.WriteAttributeString( "keycode", LauncherHotKey.KeyCode.ToString() );
				writer.WriteEndElement();
				writer.WriteStartElement( ElementName.HotKey_Menu );
				writer.WriteAttributeString( AttributeName.Enabled, UseMenuHotKey.ToString() );
				writer.WriteAttributeString( "control", MenuHotKey.Control.ToString() );
				writer.WriteAttributeString( "alt", MenuHotKey.Alt.ToString() );
				writer.WriteAttributeString( "shift", MenuHotKey.Shift.ToString() );
				writer.WriteAttributeString( "keycode", MenuHotKey.KeyCode.ToString() );
				writer.WriteEndElement();
				writer.WriteEndElement();
				writer.WriteStartElement( ElementName.Bounds );
				writer.WriteStartElement( ElementName.Bounds_ItemListForm );
				writer.WriteAttributeString( "x", ItemListFormBounds.X.ToString() );
				writer.WriteAttributeString( "y", ItemListFormBounds.Y.ToString() );
				writer.WriteAttributeString( "width", ItemListFormBounds.Width.ToString() );
				writer.WriteAttributeString( "height", ItemListFormBounds.Height.ToString() );
				writer.WriteAttributeString( "state", ItemListFormState.ToString() );
				writer.WriteEndElement();
				writer.WriteEndElement();
				// SystemFolderList writes its own elements inside the root, before the root is
				// closed.
				SystemFolder.Save( writer );
				writer.WriteEndElement();
				writer.WriteEndDocument();
				// Reached only when the whole document was written without an exception.
				success = true;
			}
			catch( IOException )
			{
				// On an IOException the temporary file may remain, and Settings.xml is left as it
				// was. Other exception types leave the method after the writer is closed.
				success = false;
			}
			finally
			{
				// The writer is closed here, before the copy below, so the temporary file is fully
				// flushed and no longer held open.
				if( writer != null )
					writer.Close();
			}
			
			// 書き出しエラー場合は処理しない
			if( success )
			{
				// Overwrites the existing Settings.xml and then removes the temporary file.
				File.Copy( filePath, settingFile, true );
				File.Delete( filePath );
			}
		}
		
		/// <summary>
		/// Element names shared by the save and load paths. Changing one changes the file format,
		/// and existing files would no longer match that element.
		/// </summary>
		internal sealed class ElementName
		{
			internal const string Root					= "Settings";
			internal const string CurrentCategory		= "CurrentCategory";
			internal const string ShowProgress 			= "ShowProgress";
			internal const string EqualizeIconInterval 	= "EqualizeIconInterval";
			internal const string ReplaceYenToSlash 	= "ReplaceYenToSlash";
			internal const string LoadIconBackground 	= "LoadIconBackground";
			internal const string WindowFade 			= "WindowFade";
			internal const string FadeDelay 			= "FadeDelay";
			internal const string CategorizeNumber 		= "CategorizeNumber";
			internal const string HotKey				= "HotKey";
			internal const string HotKey_Launcher		= "Launcher";
			internal const string HotKey_Menu			= "Menu";
			internal const string Bounds				= "Bounds";
			internal const string Bounds_ItemListForm	= "ItemListForm";
			internal const string SystemFolders			= "SystemFolders";
			internal const string SystemFolderElement	= "Folder";
			internal const string Category				= "Category";
			internal const string ItemList				= "ItemList";
		}
		/// <summary>
		/// Attribute names for the enabled flag and the single value, shared by ReadElement and
		/// SaveSettings.
		/// </summary>
		internal sealed class AttributeName
		{
			internal const string Enabled		= "enabled";
			internal const string Value			= "value";
		}
		
		
		/// <summary>
		/// XMLファイルからアイテムリストを読み込みます。ファイルのコードページは UTF-8 である必要があります。
		/// </summary>
		/// <param name="filePath">読み込むファイルのパスを指定します。</param>
		public static void LoadItemList( string filePath )
		{
			// A missing file returns early and leaves the current categories as they were.
			if( !File.Exists( filePath ) )
				return;
			XmlTextReader reader = null;
			try
			{
				// The old categories are disposed before the file is opened. If opening then
				// throws an IOException, Categories is left as an empty list, not null.
				ClearCategory();
				Categories = new List<LauncherCategory>();
				reader = new XmlTextReader( new StreamReader( filePath, Encoding.UTF8 ) );
				reader.XmlResolver = null;
				try
				{
					while( reader.Read() )
					{
						// Each Category element starts one new category, whose Load reads its
						// content from the reader.
						if( reader.NodeType == XmlNodeType.Element && ElementName.Category.Equals( reader.LocalName ) )
						{
							LauncherCategory category = new LauncherCategory();
							category.Load( reader );
							// The ID comes from the category's position and is set after Load, so
							// any ID Load assigned is replaced. For example, the third Category
							// element gets ID 3.
							category.ID		 = Categories.Count+1;
							// Each loaded category reads its own icon cache file. If the XML is
							// malformed, the categories added before the error are kept.
							category.LoadIconCacheFile();
							Categories.Add( category );
						}
					}
				}
				catch( XmlException )
				{
				}
			}
			catch( IOException )
			{
			}
			finally
			{
				if( reader != null )
					reader.Close();
			}
		}
		/// <summary>
		/// アイテムリストをXMLファイルに書き込みます。ファイルのコードページは UTF-8 です。
		/// </summary>
		/// <param name="filePath">書き込むファイルのパスを指定します。</param>
		public static bool SaveItemList( string filePath )
		{
			// Writes straight to filePath with no temporary file. The caller chooses the path, for
			// example ItemListFilePath or ItemListTempFilePath.
			bool success;
			
			// パスが無い場合作成して置く
			string directoryPath = Path.GetDirectoryName( filePath );
			// This directory is created outside the try, so a failure here throws to the caller
			// instead of returning false.
			if( !Directory.Exists( directoryPath ) )
			{
				Directory.CreateDirectory( directoryPath );
			}
			
			// 書出す所、
			XmlTextWriter writer = null;
			try
			{
				writer = new XmlTextWriter( filePath, Encoding.UTF8 );
				writer.Formatting = System.Xml.Formatting.Indented;
				writer.WriteStartDocument();
				writer.WriteComment( XML_HEAD_COMMENT );
				writer.WriteStartElement( ElementName.ItemList );
				
				// Categories must be a list here. Each category writes its own element inside
				// ItemList and also saves its icon cache file, so those cache files are written
				// even if a later category fails.
				foreach( LauncherCategory category in Categories )
				{
					category.Save( writer );
					category.SaveIconCacheFile();
				}
				
				writer.WriteEndElement();
				writer.WriteEndDocument();
				success = true;
			}
			catch( IOException )
			{
				// An IOException returns false and may leave a partly written file at filePath.
				// Other exception types leave the method after the writer is closed.
				success = false;
			}
			finally
			{
				if( writer != null )
				{
					writer.Close();
				}
			}
			
			// Unlike SaveSettings, this reports the outcome, and leaves what to do with the
			// written file to the caller.
			return success;
		}
	}
}
