/*
 * Asks for a category name and is used both to add a category and to rename one. The caller sets
 * CategoryName before showing the dialog and reads it back after OK. Enter and Esc map to OK and
 * Cancel through AcceptButton and CancelButton.
 */
using System;
using System.Windows.Forms;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
	/// <summary>
	/// カテゴリ名の設定フォーム (カテゴリの追加と名前の変更に使う)
	/// </summary>
	public class CategorySettingForm : System.Windows.Forms.Form
	{
		#region フィールド - Windows フォーム デザイナ
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textName;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.ToolTip toolTipCategory;
		#endregion

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true</param>
		protected override void Dispose(bool disposing)
		{
			// Components holds only the tooltip and is set in InitializeComponent.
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
			this.labelName = new System.Windows.Forms.Label();
			this.textName = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.toolTipCategory = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(8, 12);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(77, 12);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "カテゴリー名(&N):";
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(8, 28);
			this.textName.Name = "textName";
			this.textName.Size = new System.Drawing.Size(232, 19);
			this.textName.TabIndex = 1;
			this.toolTipCategory.SetToolTip(this.textName, "カテゴリーの名前を入力します。");
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(84, 56);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.toolTipCategory.SetToolTip(this.buttonOK, "設定を確定します。");
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(165, 56);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "キャンセル";
			this.toolTipCategory.SetToolTip(this.buttonCancel, "設定を取り消します。");
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// CategorySettingForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(248, 88);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textName);
			this.Controls.Add(this.labelName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CategorySettingForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "カテゴリー設定";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CategorySettingForm()
		{
			// The text box starts empty unless the caller assigns CategoryName.
			this.InitializeComponent();
		}

		/// <summary>
		/// カテゴリ名を取得/設定する
		/// </summary>
		public string CategoryName
		{
			// The text box is read as it is, without trimming or checks, so an empty or blank name
			// is passed to the caller.
			get { return this.textName.Text; }
			set { this.textName.Text = value; }
		}
	}
}
