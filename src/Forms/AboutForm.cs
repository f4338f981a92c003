/*
 * Shows a fixed-size version dialog. The designer places the icon, name, version and OK button,
 * and the constructor then replaces the placeholder texts with runtime values. OK is both
 * AcceptButton and CancelButton, so Enter and Esc both close it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
	/// <summary>
	/// バージョン情報フォーム
	/// </summary>
	public class AboutForm : System.Windows.Forms.Form
	{
		#region フィールド - Windows フォーム デザイナ
		/// <summary>
		/// Owns the tooltip, which Dispose releases with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureAppIcon;
		private System.Windows.Forms.Label labelProductName;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.ToolTip toolTipAbout;
		#endregion

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true</param>
		protected override void Dispose(bool disposing)
		{
			// Components is set only in InitializeComponent, so the null check covers disposal of
			// a form that was never fully built.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pictureAppIcon = new System.Windows.Forms.PictureBox();
			this.labelProductName = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.toolTipAbout = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureAppIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureAppIcon
			// 
			this.pictureAppIcon.Location = new System.Drawing.Point(12, 12);
			this.pictureAppIcon.Name = "pictureAppIcon";
			this.pictureAppIcon.Size = new System.Drawing.Size(32, 32);
			this.pictureAppIcon.TabIndex = 0;
			this.pictureAppIcon.TabStop = false;
			// 
			// labelProductName
			// 
			this.labelProductName.AutoSize = true;
			this.labelProductName.Location = new System.Drawing.Point(56, 12);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new System.Drawing.Size(80, 12);
			this.labelProductName.TabIndex = 1;
			this.labelProductName.Text = "AlphaLauncher";
			// 
			// labelVersion
			// 
			this.labelVersion.AutoSize = true;
			this.labelVersion.Location = new System.Drawing.Point(56, 32);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(80, 12);
			this.labelVersion.TabIndex = 2;
			this.labelVersion.Text = "Version";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(157, 56);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.toolTipAbout.SetToolTip(this.buttonOK, "バージョン情報を閉じます。");
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// AboutForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(244, 91);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelProductName);
			this.Controls.Add(this.pictureAppIcon);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			((System.ComponentModel.ISupportInitialize)(this.pictureAppIcon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AboutForm()
		{
			this.InitializeComponent();

			// The icon resource is converted with ToBitmap to fit the PictureBox.
			this.pictureAppIcon.Image = Properties.Resources.AppIcon.ToBitmap();
			this.labelProductName.Text = Application.ProductName;
			// The suffix from Settings is appended directly after the product version, with no
			// separator.
			this.labelVersion.Text = "Version " + Application.ProductVersion + Settings.AppendantVersion;
		}
	}
}
