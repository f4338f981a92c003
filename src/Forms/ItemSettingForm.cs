/*
 * Dialog that edits a LauncherItem. Assigning Item fills the controls from the given item and then
 * stores a clone of it. Each change handler writes into that clone only once it exists, so the
 * change events raised while Item fills the controls leave it untouched, and the caller's original
 * item is never changed. The two path fields are checked for empty text through the ErrorProvider.
 * The icon preview is rebuilt from the clone at once after a browse or a Delete key press, or 3000
 * ms after typing in the file path, when the timer ticks. The advanced checkbox switches the
 * window width between 320 and 632.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher.Data;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
    /// <summary>
    /// アイテム詳細設定フォームを提供
    /// </summary>
    public partial class ItemSettingForm : Form
    {
        /// <summary>
        /// 基本設定状態でのウィンドウ横幅
        /// </summary>
        private const int NORMAL_WIDTH = 320;

        /// <summary>
        /// 高度な設定表示状態でのウィンドウ横幅
        /// </summary>
        private const int ADVANCED_WIDTH = 632;

        /// <summary>
        /// 実行ファイル 選択ダイアログ用フィルタ
        /// </summary>
        private const string FILE_FILTER =
            "実行ファイル (*.exe)|*.exe" +
            "|すべてのファイル (*.*)|*.*";

        /// <summary>
        /// アイコンファイル 選択ダイアログ用フィルタ
        /// </summary>
        private const string ICON_FILTER =
            "アイコン (*.ico)|*.ico" +
            "|実行ファイル (*.exe)|*.exe" +
            "|すべてのファイル (*.*)|*.*";

        /// <summary>
        /// 現在編集中のアイテム情報
        /// </summary>
        private LauncherItem currentItemInfo;

        /// <summary>
        /// アイテム名の初期値
        /// </summary>
        private string _defaultName;

        /// <summary>
        /// アイテム情報 を取得 / 設定
        /// </summary>
        public LauncherItem Item
        {
            // Returns the edited clone, not the object that was assigned.
            get
            {
                return currentItemInfo;
            }
            // The value must not be null. The controls are filled before the clone is stored, so
            // the TextChanged handlers fired here skip their writes on the first assignment.
            set
            {
                // フォーム上にアイテム情報を反映させる
                this.textName.Text = value.Name;
                this.textExePath.Text = value.ExePath;
                this.textIconPath.Text = value.IconPath;
                this.textCommandLine.Text = value.CommandLine;
                this.checkUseShellExecute.Checked = value.UseShellExecute;
                this.comboVerb.Text = value.Verb;
                // Maximized maps to index 1 and Minimized to index 2. Any other style, such as
                // Hidden, maps to 0 (Normal). The indexes follow the combo list order "Normal",
                // "Maximized", "Minimized", so comboWindowStyle_SelectedIndexChanged can parse the
                // text back into the enum.
                switch (value.WindowStyle)
                {
                    case ProcessWindowStyle.Maximized:
                        this.comboWindowStyle.SelectedIndex = 1;
                        break;

                    case ProcessWindowStyle.Minimized:
                        this.comboWindowStyle.SelectedIndex = 2;
                        break;

                    default:
                        this.comboWindowStyle.SelectedIndex = 0;
                        break;
                }
                this.textWorkingDirectory.Text = value.WorkingDirectory;

                // 内部データを更新
                currentItemInfo = value.Clone() as LauncherItem;

                // アイコンを更新
                this.pictureIconPreview.Tag = value.IconPath;
                // The clone must already be stored, because RefreshIconPreview reads GetIconBitmap
                // from currentItemInfo.
                RefreshIconPreview();
            }
        }

        /// <summary>
        /// アイテム名が指定されていないときの設定値を取得 / 設定
        /// </summary>
        public string DefaultName
        {
            // This must be set before a browse button is used, since ApplyItemName calls Equals on
            // it.
            get { return _defaultName; }
            set { _defaultName = value; }
        }

        /// <summary>
        /// .ctor
        /// </summary>
        public ItemSettingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォームのロードイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void ItemSettingForm_Load(object sender, EventArgs e)
        {
            // 初期サイズ設定
            this.Width = ItemSettingForm.NORMAL_WIDTH;

            // ヘルプの設定
            FormTools.ApplyHelpProviderString(this, this.toolTipItemSetting, this.helpProviderItemSetting);
        }

        /// <summary>
        /// フォーム閉鎖イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void ItemSettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Bitmap は Dispose が必要。 
            if (pictureIconPreview.Image != null)
            {
                // The last preview bitmap is disposed here. Each one is created by GetIconBitmap,
                // and the PictureBox does not dispose it itself.
                pictureIconPreview.Image.Dispose();
            }
        }

        /// <summary>
        /// [参照] ボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void buttonBrowseFile_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog whatever the result is.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // ダイアログを開く.
                dialog.Title = "登録ファイル選択";
                dialog.Filter = ItemSettingForm.FILE_FILTER;

                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // ファイルを選択した時の処理.
                    textExePath.Text = dialog.FileName;
                    // Setting textExePath has already stored ExePath and started the timer. The
                    // explicit refresh shows the icon at once and stops the timer.
                    ApplyItemName(textExePath.Text);
                    RefreshIconPreview();
                }
            }
        }

        /// <summary>
        /// [フォルダ] ボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void buttonBrowseFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // ダイアログを開く.
                dialog.Description = "登録するフォルダを選択してください。";

                // Same flow as file browsing. For a folder, GetFileNameWithoutExtension yields the
                // last path segment; for example, "C:\Work\Tools" gives "Tools".
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // ファイルを選択した時の処理.
                    textExePath.Text = dialog.SelectedPath;
                    ApplyItemName(textExePath.Text);
                    RefreshIconPreview();
                }
            }
        }

        /// <summary>
        /// [参照(アイコン)] ボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void buttonBrowseIcon_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // ダイアログを開く.
                dialog.Title = "アイコン選択";
                dialog.Filter = ItemSettingForm.ICON_FILTER;

                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // ファイルを選択した時の処理.
                    textIconPath.Text = dialog.FileName;
                    // Setting textIconPath has already copied the path into the clone's IconPath
                    // through its TextChanged handler, so the refresh draws the new icon.
                    pictureIconPreview.Tag = dialog.FileName;
                    RefreshIconPreview();
                }
            }
        }

        /// <summary>
        /// 項目名テキストボックス 変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void textName_TextChanged(object sender, EventArgs e)
        {
            // Each handler checks for null because the controls change before the first clone
            // exists.
            if (currentItemInfo != null)
            {
                currentItemInfo.Name = (sender as TextBox).Text;

                ValidateInput();
            }
        }

        /// <summary>
        /// 実行ファイルテキストボックス 変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void textExePath_TextChanged(object sender, EventArgs e)
        {
            if (currentItemInfo != null)
            {
                currentItemInfo.ExePath = (sender as TextBox).Text;

                // The icon is not rebuilt on every keystroke. The timer's 3000 ms tick calls
                // RefreshIconPreview, which also disables the timer again.
                ValidateInput();

                // テキスト入力後３秒後に、アイコンを更新する
                this.timerIconRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// アイコンテキストボックス 変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void textIconPath_TextChanged(object sender, EventArgs e)
        {
            if (currentItemInfo != null)
            {
                // The box is read-only, so this changes only through a browse, the Delete key or
                // the Item setter. No validation is done.
                currentItemInfo.IconPath = (sender as TextBox).Text;
            }
        }

        /// <summary>
        /// アイコンテキストボックス キーダウンイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void textIconPath_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Delete with no modifiers clears the path. Clearing raises TextChanged
            // first, which empties IconPath in the clone before the preview is rebuilt.
            // SuppressKeyPress keeps the key from reaching the text box.
            if (e.Modifiers == Keys.None && e.KeyCode == Keys.Delete)
            {
                // Delete キーが押された場合は、未指定に戻す。
                (sender as TextBox).Text = "";
                e.SuppressKeyPress = true;

                RefreshIconPreview();
            }
        }

        /// <summary>
        /// コマンドライン引数テキストボックス 変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void textCommandLine_TextChanged(object sender, EventArgs e)
        {
            if (currentItemInfo != null)
            {
                // Like the other mirror handlers, this copies the raw text, including empty
                // strings, into the clone.
                this.currentItemInfo.CommandLine = (sender as TextBox).Text;
            }
        }

        /// <summary>
        /// 作業フォルダテキストボックス 変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void textWorkingDirectory_TextChanged(object sender, EventArgs e)
        {
            if (currentItemInfo != null)
            {
                this.currentItemInfo.WorkingDirectory = (sender as TextBox).Text;
            }
        }

        /// <summary>
        /// 高度な設定表示ボタン チェック状態変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void checkButtonAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            // 次の表示状態判定
            bool nextState = (sender as CheckBox).Checked;

            // The group is disabled while the window is narrow, so its controls cannot take focus
            // while they are outside the visible area.
            if (nextState)
            {
                // ウィンドウサイズを拡大してから、隠していたコントロールを表示
                this.Width = ItemSettingForm.ADVANCED_WIDTH;
                this.groupAdvanced.Enabled = true;
            }
            else
            {
                // ウィンドウサイズを戻してから、高度な設定コントロールを隠す
                this.Width = ItemSettingForm.NORMAL_WIDTH;
                this.groupAdvanced.Enabled = false;
            }
        }

        /// <summary>
        /// ShellExecuteを使用する 状態変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void checkUseShellExecute_CheckedChanged(object sender, EventArgs e)
        {
            if (currentItemInfo != null)
            {
                this.currentItemInfo.UseShellExecute = (sender as CheckBox).Checked;
            }
        }

        /// <summary>
        /// 動詞テキストボックス 変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void comboVerb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (currentItemInfo != null)
            {
                // This handler is wired to both SelectedIndexChanged and TextUpdate, so both a
                // picked verb and a typed verb reach the clone.
                this.currentItemInfo.Verb = (sender as ComboBox).Text;
            }
        }

        /// <summary>
        /// ウィンドウスタイルコンボボックス 選択変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void comboWindowStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (currentItemInfo != null)
            {
                // Enum.Parse succeeds because the list items are exact ProcessWindowStyle names
                // and the DropDownList style rules out typed text.
                this.currentItemInfo.WindowStyle =
                    (ProcessWindowStyle)Enum.Parse(typeof(ProcessWindowStyle), (sender as ComboBox).Text);
            }
        }

        /// <summary>
        /// ファイル・フォルダ選択結果を項目名に反映させる
        /// </summary>
        /// <param name="path">選択されたファイル・フォルダのパス</param>
        private void ApplyItemName(string path)
        {
            // 項目名に、空文字または初期値が登録されている場合には、
            // 選択されたパスから表示名を切り出して設定を行う

            if (this.DefaultName.Equals(this.textName.Text) ||
                "".Equals(this.textName.Text))
            {
                // Example: with the name box empty or equal to DefaultName, picking
                // "C:\Apps\editor.exe" sets the name to "editor". A name the user typed is kept.
                this.textName.Text = Path.GetFileNameWithoutExtension(path);
            }
        }

        /// <summary>
        /// 登録ファイルが入力された後に発生するタイマー イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void timerIconRefresh_Tick(object sender, EventArgs e)
        {
            // With the interval set to 3000 ms, this runs 3 s after the last enabling.
            RefreshIconPreview();
        }

        /// <summary>
        /// アイコン表示を更新
        /// </summary>
        private void RefreshIconPreview()
        {
            // 以前の Bitmap は Dispose が必要。 
            if (pictureIconPreview.Image != null)
            {
                // The old bitmap is disposed before it is replaced, and Image is cleared first, so
                // the control never holds a disposed image while GetIconBitmap runs.
                pictureIconPreview.Image.Dispose();
                pictureIconPreview.Image = null;
            }
            // This needs currentItemInfo, so it may only run after Item has been assigned.
            this.pictureIconPreview.Image = currentItemInfo.GetIconBitmap();

            // Disabling the timer cancels any pending tick, so a browse-triggered refresh is not
            // followed by a second refresh from the timer.
            this.timerIconRefresh.Enabled = false;
        }

        /// <summary>
        /// 入力された値を検証
        /// </summary>
        private void ValidateInput()
        {
            // Only an exactly empty string is an error; a name of spaces passes. SetError with
            // null clears the icon shown beside the box.
            if ("".Equals(this.textName.Text))
            {
                this.errorItemSetting.SetError(this.textName, "項目名を入力してください。");
            }
            else
            {
                this.errorItemSetting.SetError(this.textName, null);
            }

            // The same rule applies to the file or folder path.
            if ("".Equals(this.textExePath.Text))
            {
                this.errorItemSetting.SetError(this.textExePath, "実行ファイル/フォルダを入力してください。");
            }
            else
            {
                this.errorItemSetting.SetError(this.textExePath, null);
            }
        }
    }
}
