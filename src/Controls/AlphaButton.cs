/*
 * Shows one icon as a borderless, topmost, layered window that is drawn at a chosen alpha and can
 * be dragged from any point. It creates a BackForm, keeps that form at its own location and icon
 * size, passes Launcher to it, and shows, hides and closes it together with itself. LoadIcon takes
 * the bitmap from ItemInfo and swaps it in through Invoke, so it can be called from another
 * thread. SetOpacity turns a 0.0–1.0 fraction into an alpha byte, and every change is redrawn
 * through LayeredWindow.SelectBitmap. Hide puts the NoneIcon placeholder back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher.Data;
using TELSALIX.BELBEDOR.AlphaLauncher.Forms;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Controls
{
    /// <summary>
    /// 表示・ボタン機能を提供
    /// </summary>
    internal partial class AlphaButton : Form
    {
        /// <summary>
        /// アイコン再読込み のデリゲート
        /// </summary>
        private delegate void VoidDelegate();

        /// <summary>
        /// アイコンビットマップ
        /// </summary>
        private Bitmap icon;

        /// <summary>
        /// アイコン表示状態
        /// </summary>
        private int iconAlpha;

        /// <summary>
        /// バック フォーム
        /// </summary>
        private BackForm backGround;

        /// <summary>
        /// ボタン情報
        /// </summary>
        private LauncherItem _itemInfo;

        /// <summary>
        /// ボタンが配置されているランチャフォーム
        /// </summary>
        private LauncherForm _launcher;

        /// <summary>
        /// .ctor
        /// </summary>
        public AlphaButton()
        {
            InitializeComponent();

            // フィールド初期化
            icon = Properties.Resources.NoneIcon.ToBitmap();
            // Alpha 0 draws the icon fully transparent until SetOpacity is called. The placeholder
            // icon must already be assigned before CreateBackForm runs, because that method sizes
            // the back form from icon.Size.
            iconAlpha = 0;
            backGround = null;
            this.ItemInfo = null;
            this.Menu = null;

            // バックフォーム作成
            CreateBackForm();
        }

        /// <summary>
        /// バック フォーム を取得
        /// </summary>
        public BackForm BackForm
        {
            get
            {
                return backGround;
            }
        }

        /// <summary>
        /// ボタンが配置されているランチャフォーム を取得 / 設定
        /// </summary>
        public LauncherForm Launcher
        {
            get
            {
                return _launcher;
            }
            set
            {
                // The value is also passed to the back form, so both windows refer to the same
                // launcher.
                _launcher = value;

                // バック フォーム に通知する
                if (backGround != null)
                {
                    this.backGround.Launcher = value;
                }
            }
        }

        /// <summary>
        /// ボタン情報 を取得 / 設定
        /// </summary>
        [DefaultValue(null)]
        public LauncherItem ItemInfo
        {
            get
            {
                return _itemInfo;
            }
            set
            {
                _itemInfo = value;
            }
        }

        /// <summary>
        /// バックフォーム作成
        /// </summary>
        private void CreateBackForm()
        {
            // The guard stops a second call from creating another back form.
            if (backGround != null)
            {
                return;
            }

            backGround = new BackForm();
            // The back form starts at the button's position and icon size and holds a reference
            // back to this button. AlphaButton_Move keeps the position and size in step
            // afterwards.
            backGround.Location = Location;
            backGround.Size = icon.Size;
            backGround.Button = this;
        }

        /// <summary>
        /// アイコンを破棄
        /// </summary>
        private void UnloadIcon()
        {
            // The field still refers to the disposed bitmap after this call. LoadIcon and Hide
            // assign a new bitmap straight after it.
            if (icon != null)
            {
                icon.Dispose();
            }
        }

        /// <summary>
        /// アイコンを読込み
        /// </summary>
        public void LoadIcon()
        {
            // Without item data the current icon stays as it is.
            if (ItemInfo == null)
            {
                return;
            }

            // The bitmap is built on the calling thread. Only the swap and the redraw go through
            // Invoke, which runs them on the window's thread and waits for them to finish.
            Bitmap newIcon = ItemInfo.GetIconBitmap();
            Invoke(new VoidDelegate(delegate { UnloadIcon(); icon = newIcon; }));
            Invoke(new VoidDelegate(Update));
        }

        /// <summary>
        /// ボタン表示状態を設定
        /// </summary>
        /// <param name="op">表示状態(0.0～1.0)</param>
        public void SetOpacity(double op)
        {
            // Worked examples: op 0.5 gives 127.5, which Convert.ToInt32 rounds to the even value
            // 128. Op 1.2 gives 306, which is clamped to 255. Op -0.1 gives -26, which is clamped
            // to 0.
            this.iconAlpha = Math.Min(Math.Max(System.Convert.ToInt32(255.0 * op), 0), 255);
            Update();
        }

        /// <summary>
        /// ボタン、バックフォーム表示
        /// </summary>
        public new void Show()
        {
            // Activating the back form first and the button last leaves the button as the active
            // window, above its back form.
            base.Show();
            backGround.Show();

            backGround.Activate();
            Activate();
        }

        /// <summary>
        /// ボタン、バックフォーム 非表示
        /// </summary>
        public new void Hide()
        {
            // Swapping back to the placeholder means the next Show draws NoneIcon until LoadIcon
            // supplies the item's icon.
            base.Hide();
            backGround.Hide();

            UnloadIcon();
            icon = Properties.Resources.NoneIcon.ToBitmap();
            Update();
        }

        /// <summary>
        /// フォームロード イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void AlphaButton_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// フォーム閉鎖イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void AlphaButton_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The back form is closed and disposed along with the button.
            backGround.Close();
            backGround.Dispose();

            UnloadIcon();
        }

        /// <summary>
        /// フォーム移動イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void AlphaButton_Move(object sender, EventArgs e)
        {
            // The check skips the update while no back form exists.
            if (backGround != null)
            {
                backGround.Location = Location;
                backGround.Size = icon.Size;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        private void Update()
        {
            // レイヤード ウィンドウで描画する。
            LayeredWindow.SelectBitmap(this, icon, iconAlpha);
        }

        /// <summary>
        /// 生成パラメータ取得時イベントハンドラ
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The extended styles are added to the base parameters, so they apply whenever the
                // window handle is created. WS_EX_LAYERED is what lets Update draw through
                // LayeredWindow.SelectBitmap.
                CreateParams cp = base.CreateParams;

                // レイヤードWindowsを実現する
                cp.ExStyle |= WinAPI.WS_EX_TRANSPARENT | WinAPI.WS_EX_LAYERED;

                return cp;
            }
        }

        /// <summary>
        /// ウィンドウメッセージ取得時イベントハンドラ
        /// </summary>
        /// <param name="message">ウィンドウメッセージ</param>
        protected override void WndProc(ref Message message)
        {
            // Every hit test is answered with HTCAPTION, so Windows treats the whole window as a
            // title bar and a press anywhere drags it. The base handler is not called for this
            // message.
            if (message.Msg == WinAPI.WM_NCHITTEST)
            {
                // ドラッグで移動可能にする。
                message.Result = (IntPtr)WinAPI.HTCAPTION;
                return;
            }

            base.WndProc(ref message);
        }
    }
}
