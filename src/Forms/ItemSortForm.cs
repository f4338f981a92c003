/*
 * Defines the item sorting dialog as a form with no controls: the constructor runs
 * InitializeComponent, which only sets font scaling, a 292×268 client area, the title and hides
 * the window icon.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TELSALIX.BELBEDOR.AlphaLauncher.Data;
using TELSALIX.BELBEDOR.AlphaLauncher.Properties;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
	/// <summary>
	/// 項目をソートするフォームです。
	/// </summary>
	public class ItemSortForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		
		public ItemSortForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is released only on explicit disposal, not from the finalizer path.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// ItemSortForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 268);
			this.Name = "ItemSortForm";
			this.ShowIcon = false;
			this.Text = "項目のソート";
			this.ResumeLayout(false);
		}
	}
}
