/*
 * Shows a borderless, topmost layered window that draws a string with a one-pixel black shadow,
 * centered over a background bitmap. Setting BaseBitmap rebuilds the foreground bitmap at the
 * background's size and resizes the form. Setting Text only redraws into the existing foreground
 * bitmap. Both paths end by pushing the bitmap to the window through LayeredWindow.SelectBitmap
 * with the current alpha, and SetOpacity changes only that alpha before pushing again. Nothing is
 * drawn while BaseBitmap is null, and Launcher must be set before the form closes because the
 * close handler reads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TELSALIX.BELBEDOR.AlphaLauncher.Forms;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Controls
{
	/// <summary>
	/// LayeredWindows で影付きの文字列を描くフォーム
	/// </summary>
	public class AlphaText : System.Windows.Forms.Form
	{
		/// <summary>
		/// 描画する前景のビットマップ
		/// </summary>
		private Bitmap foreGroundBitmap;
		/// <summary>
		/// 透過度 (0-255)
		/// </summary>
		private int alpha;
        /// <summary>
        /// 背景のビットマップ
        /// </summary>
        private Bitmap _baseBitmap;
        
        private string _text;
        /// <summary>
        /// 親となる LauncherForm
        /// </summary>
        private LauncherForm _launcher;
		/// <summary>
		/// 必要なデザイナ変数
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップする
        /// </summary>
        protected override void Dispose( bool disposing ) 
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{ 
			this.SuspendLayout();
			// 
			// AlphaText
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 268);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(8,8);
			this.Name = "AlphaText";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "AlphaText";
			this.TopMost=true;
			this.FormClosed+=new FormClosedEventHandler(AlphaText_FormClosed);
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// 画面を更新するデリゲート
		/// </summary>
		private delegate void UpdateDelegate();

		/// <summary>
		/// AlphaText の新しいインスタンスを初期化する
		/// </summary>
		public AlphaText()
		{
			// InitializeComponent assigns Text through the property below, which reaches
			// UpdateImage before foreGroundBitmap exists; the null BaseBitmap check there returns
			// first, so this order does not fail.
			this.InitializeComponent();
				
			foreGroundBitmap = new Bitmap( 8, 8 );
			this.alpha=0;

            this.BaseBitmap=null;
			this.Text = "";
			this.Launcher = null;
		}
		
        /// <summary>
        /// 背景のビットマップを取得/設定する
        /// </summary>
        public Bitmap BaseBitmap
        {
            get
            {
                return _baseBitmap;
            }
            set
            {
                _baseBitmap = value;
                UpdateImage(true);
            }
        }
		/// <summary>
		/// 表示する文字列を取得/設定する
		/// </summary>
		public string Text
		{
			set
			{
				_text = value;
				UpdateImage(false);
			}
			
			get
			{
				return( _text );
			}
		}
		/// <summary>
		/// 親となるランチャフォームを取得/設定する
		/// </summary>
		public LauncherForm Launcher
		{
			get
			{
				return( _launcher );
			}
			
			set
			{
				_launcher = value;
			}
		}
		/// <summary>
		/// 前景のビットマップを描き直す
		/// </summary>
		/// <param name="baseChanged">背景のビットマップが変わった場合は true。前景のビットマップを作り直す</param>
		private void UpdateImage(bool baseChanged)
		{
			if( BaseBitmap == null )
			{
				return;
			}
			if( baseChanged )
			{
				//背景が変わったので
				//前景のビットマップを背景の大きさで作り直す
				foreGroundBitmap.Dispose();
				foreGroundBitmap = new Bitmap( BaseBitmap.Width, BaseBitmap.Height );
				// The form is resized before the text is placed, because the centering below
				// divides the form's new Width and Height.
				this.Size = BaseBitmap.Size;
                
			}
			// The whole foreground is cleared to transparent and redrawn on every call, so text
			// from a previous value cannot remain in transparent areas of the background.
			using (Graphics g = Graphics.FromImage( foreGroundBitmap ))
			{
				//背景を描く
				g.Clear( Color.Transparent );
				g.DrawImageUnscaled( BaseBitmap, 0, 0 );
				
				
				//文字列を中央に配置する
				Font font=this.Font;
				Size textSize = TextRenderer.MeasureText( Text, font );
				// For a 200x40 form and a 60x12 text, the text starts at (70, 14); text wider than
				// the form gives a negative X and is cut on both sides.
				Point textPosition = new Point(
					(this.Width-textSize.Width)/2,
					(this.Height-textSize.Height)/2);
				// The shadow sits one pixel right and down and is drawn first, so the colored text
				// covers it except along that edge.
				Point textShadowPosition = new Point( textPosition.X+1, textPosition.Y+1 );
				//影
				TextRenderer.DrawText( g, Text, font, textShadowPosition, Color.Black );
				//文字
				TextRenderer.DrawText( g, Text, font, textPosition, this.ForeColor );
			}
            
			this.Update();
		}
		/// <summary>
		/// 透過度を設定する
		/// </summary>
		/// <param name="op">0.0-1.0</param>
		public void SetOpacity( double op )
		{
			// Scales 0.0-1.0 to 0-255 and clamps out-of-range input: 0.5 gives 127.5, which
			// Convert.ToInt32 rounds to the even 128; 1.2 gives 306, which is clamped to 255.
			this.alpha = Math.Min( Math.Max( Convert.ToInt32( 255*op ), 0 ), 255 );
			this.Update();
		}
		/// <summary>
		/// フォームが閉じられたとき
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AlphaText_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			//前景のビットマップを解放する
            //ランチャが終了中でなければ、ランチャも閉じる
			this.foreGroundBitmap.Dispose();
			if( this.Launcher.Closing == false )
			{
                this.Launcher.CloseLauncher();
			}
		}
		/// <summary>
		/// 前景のビットマップをレイヤードウィンドウに反映する
		/// </summary>
		private void Update()
		{
			LayeredWindow.SelectBitmap( this, this.foreGroundBitmap, this.alpha );
		}
		/// <summary>
		/// レイヤードウィンドウのスタイルを設定する (LayeredWindow.SelectBitmap に必要)
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams ret = base.CreateParams;
				ret.ExStyle |= WinAPI.WS_EX_LAYERED;
				return( ret );
			}
		}
		/// <summary>
		/// クリックをタイトルバーとして扱い、移動とダブルクリックのメッセージは処理しない
		/// </summary>
		/// <param name="message"></param>
		protected override void WndProc( ref System.Windows.Forms.Message message )
		{
			switch( message.Msg )
			{
				case WinAPI.WM_NCHITTEST:
					message.Result = (IntPtr) WinAPI.HTCAPTION;
					break;
				case WinAPI.WM_MOVE:
				// Returning here skips base.WndProc, so the form does no default handling for
				// these two messages.
				case WinAPI.WM_NCLBUTTONDBLCLK:
					return;
				default:
					break;
			}
			base.WndProc( ref message );
        }
	}
}
