using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher.Controls;
using TELSALIX.BELBEDOR.AlphaLauncher.Properties;
using TELSALIX.BELBEDOR.AlphaLauncher.Data;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
	/// <summary>
	/// 作成したランチャー画面。
	/// </summary>
	public partial class LauncherForm : Form
	{
		#region  Designer generated code 

		/// <summary>
		/// fields in the class
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timerLauncher;
		private Button buttonClose;
		private System.Windows.Forms.ContextMenuStrip contextCategoryList;

		private Label labelCategory;
		private Label labelItem;
		private Label labelClose;
		private Label labelCategoryPrev;
		private Label labelCategoryNext;

		/// <summary>
		/// standard Dispose operation to override
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// condition required for designer support - do not modify
		/// the following method with code editor
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SuspendLayout();
			this.timerLauncher = new Timer(components);
			this.timerLauncher.Tick += new EventHandler(timerLauncher_Tick);
			this.buttonClose = new Button();
			this.buttonClose.Location = new Point(8, 32);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new Size(75, 23);
			this.buttonClose.TabIndex = 2;
			this.buttonClose.TabStop = false;
			this.buttonClose.Text = "close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.contextCategoryList = new System.Windows.Forms.ContextMenuStrip(components);
			this.contextCategoryList.Name = "contextCategoryList";
			this.contextCategoryList.Size = new Size(61, 4);
			this.labelCategory = new Label();
			this.labelCategory.BackColor = Color.Blue;
			this.labelCategory.ContextMenuStrip = contextCategoryList;
			this.labelCategory.ForeColor = Color.White;
			this.labelCategory.Location = new Point(56, 120);
			this.labelCategory.Name = "labelCategory";
			this.labelCategory.Size = new Size(160, 28);
			this.labelCategory.TabIndex = 11;
			this.labelCategory.Text = "category";
			this.labelCategory.TextAlign = ContentAlignment.MiddleCenter;
			this.labelCategory.DoubleClick += new System.EventHandler(labelCategory_DoubleClick);
			this.labelCategory.MouseMove += new System.Windows.Forms.MouseEventHandler(label_MouseMove);
			this.labelCategory.MouseDown += new System.Windows.Forms.MouseEventHandler(label_MouseDown);
			this.labelItem = new Label();
			this.labelItem.BackColor = Color.ForestGreen;
			this.labelItem.Dock = DockStyle.Top;
			this.labelItem.ForeColor = Color.White;
			this.labelItem.Location = new Point(0, 0);
			this.labelItem.Name = "labelItem";
			this.labelItem.Size = new Size(272, 24);
			this.labelItem.TabIndex = 12;
			this.labelItem.Text = "item";
			this.labelItem.TextAlign = ContentAlignment.MiddleCenter;
			this.labelItem.MouseMove += new System.Windows.Forms.MouseEventHandler(label_MouseMove);
			this.labelItem.MouseDown += new System.Windows.Forms.MouseEventHandler(label_MouseDown);
			this.labelClose = new Label();
			this.labelClose.BackColor = Color.Gray;
			this.labelClose.Enabled = false;
			this.labelClose.ForeColor = Color.White;
			this.labelClose.Location = new Point(88, 32);
			this.labelClose.Name = "labelClose";
			this.labelClose.Size = new Size(112, 28);
			this.labelClose.TabIndex = 13;
			this.labelClose.Text = "Close";
			this.labelClose.TextAlign = ContentAlignment.MiddleCenter;
			this.labelClose.Visible = false;
			this.labelCategoryPrev = new Label();
			this.labelCategoryPrev.BackColor = Color.SlateBlue;
			this.labelCategoryPrev.ContextMenuStrip = contextCategoryList;
			this.labelCategoryPrev.ForeColor = Color.White;
			this.labelCategoryPrev.Location = new Point(128, 104);
			this.labelCategoryPrev.Name = "labelCategoryPrev";
			this.labelCategoryPrev.Size = new Size(16, 16);
			this.labelCategoryPrev.TabIndex = 14;
			this.labelCategoryPrev.Text = "↑";
			this.labelCategoryPrev.TextAlign = ContentAlignment.MiddleCenter;
			this.labelCategoryPrev.MouseLeave += new System.EventHandler(this.labelCategoryPrev_MouseLeave);
			this.labelCategoryPrev.MouseDown += new System.Windows.Forms.MouseEventHandler(labelCategoryPrev_MouseDown);
			this.labelCategoryPrev.MouseEnter += new System.EventHandler(labelCategoryPrev_MouseEnter);
			this.labelCategoryNext = new Label();
			this.labelCategoryNext.BackColor = Color.SlateBlue;
			this.labelCategoryNext.ContextMenuStrip = contextCategoryList;
			this.labelCategoryNext.ForeColor = Color.White;
			this.labelCategoryNext.Location = new Point(128, 148);
			this.labelCategoryNext.Name = "labelCategoryNext";
			this.labelCategoryNext.Size = new Size(16, 16);
			this.labelCategoryNext.TabIndex = 15;
			this.labelCategoryNext.Text = "↓";
			this.labelCategoryNext.TextAlign = ContentAlignment.MiddleCenter;
			this.labelCategoryNext.MouseLeave += new System.EventHandler(this.labelCategoryNext_MouseLeave);
			this.labelCategoryNext.MouseDown += new System.Windows.Forms.MouseEventHandler(labelCategoryNext_MouseDown);
			this.labelCategoryNext.MouseEnter += new System.EventHandler(labelCategoryNext_MouseEnter);
			//
			// LauncherForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(253, 254, 255);
			this.ClientSize = new Size(272, 272);
			this.ControlBox = false;
			this.Controls.Add(this.labelCategoryNext);
			this.Controls.Add(this.labelCategoryPrev);
			this.Controls.Add(this.labelItem);
			this.Controls.Add(this.labelCategory);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.labelClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LauncherForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "LauncherForm";
			this.TopMost = true;
			this.Deactivate += new System.EventHandler(this.LauncherForm_Deactivate);
			this.Load += new System.EventHandler(this.LauncherForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LauncherForm_FormClosed);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LauncherForm_KeyDown);
			this.ResumeLayout(false);
		}
		#endregion 
	}
}
