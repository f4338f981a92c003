using System;
using System.Drawing;
using System.Windows.Forms;

using TELSALIX.BELBEDOR.AlphaLauncher.Forms;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Controls
{
	/// <summary>
	/// LayeredWindows 谷厩
	/// </summary>
	public class AlphaText : System.Windows.Forms.Form
	{
		/// <summary>
		/// ⻻佶盾峨
		/// </summary>
		private Bitmap foreGroundBitmap;
		/// <summary>
		/// 露肝霞嶷
		/// </summary>
		private int alpha;
        /// <summary>
        /// 崚方凋昇
        /// </summary>
        private Bitmap _baseBitmap;
        
        private string _text;
        /// <summary>
        /// LauncherForm 狛
        /// </summary>
        private LauncherForm _launcher;
		/// <summary>
		/// 坤宜方潮曳狛
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// 打含俊方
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
		/// 忽鉦⻎霽頁阨設?参函?では繁修蛍眉音。
		/// これらの葎禾を恷臥、Form秘Code Editorで匯殻場⁇か、寄稲する反協は禿揖しないでください。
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
		/// 佩鍍尖俊
		/// </summary>
		private delegate void UpdateDelegate();

		/// <summary>
		/// 悶⻎霽頁
		/// </summary>
		public AlphaText()
		{
			this.InitializeComponent();
				
			foreGroundBitmap = new Bitmap( 8, 8 );
			this.alpha=0;

            this.BaseBitmap=null;
			this.Text = "";
			this.Launcher = null;
		}
		
        /// <summary>
        /// 崚方凋昇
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
		/// 崚方朔気尖旗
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
		/// Launcher尖旗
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
		/// 崚方凋昇函⻷魁鞭旗
		/// </summary>
		/// <param name="baseChanged">崚方凋昇葎true社、魁鞭社Bitmap僕繁屎泌</param>
		private void UpdateImage(bool baseChanged)
		{
			if( BaseBitmap == null )
			{
				return;
			}
			if( baseChanged )
			{
				//壓⻎霽頁墹函峺
				//Bitmap僕繁糞曳純銘墹糧
				foreGroundBitmap.Dispose();
				foreGroundBitmap = new Bitmap( BaseBitmap.Width, BaseBitmap.Height );
				this.Size = BaseBitmap.Size;
                
			}
			using (Graphics g = Graphics.FromImage( foreGroundBitmap ))
			{
				//擦兆忽鉦蛍尅砿劔
				g.Clear( Color.Transparent );
				g.DrawImageUnscaled( BaseBitmap, 0, 0 );
				
				
				//⻻佶朔気坪価珊％
				Font font=this.Font;
				Size textSize = TextRenderer.MeasureText( Text, font );
				Point textPosition = new Point(
					(this.Width-textSize.Width)/2,
					(this.Height-textSize.Height)/2);
				Point textShadowPosition = new Point( textPosition.X+1, textPosition.Y+1 );
				//猟⻑
				TextRenderer.DrawText( g, Text, font, textShadowPosition, Color.Black );
				//ん備
				TextRenderer.DrawText( g, Text, font, textPosition, this.ForeColor );
			}
            
			this.Update();
		}
		/// <summary>
		/// 露肝霞恂加
		/// </summary>
		/// <param name="op">0.0-1.0</param>
		public void SetOpacity( double op )
		{
			this.alpha = Math.Min( Math.Max( Convert.ToInt32( 255*op ), 0 ), 255 );
			this.Update();
		}
		/// <summary>
		/// ⻎霽頁忽鉦仂
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AlphaText_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			//壓⻎霽頁⻎蛍胆Bitmap尖旗戦僕
            //幣議⻎霽頁咐篤隔議賦
			this.foreGroundBitmap.Dispose();
			if( this.Launcher.Closing == false )
			{
                this.Launcher.CloseLauncher();
			}
		}
		/// <summary>
		/// 佩鍍郡斤
		/// </summary>
		private void Update()
		{
			LayeredWindow.SelectBitmap( this, this.foreGroundBitmap, this.alpha );
		}
		/// <summary>
		/// 手蛍岬仂.....LayeredWindow.SelectBitmap 憲送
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
		/// 慧誼Double 崢 Alt 観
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
				case WinAPI.WM_NCLBUTTONDBLCLK:
					return;
				default:
					break;
			}
			base.WndProc( ref message );
        }
	}
}
