/*
 * Lets the user choose a target category for copying or moving items. The constructor fills the
 * list in the same order as Settings.Categories, so the list's SelectedIndex indexes that
 * collection directly. OK stays disabled until a row is selected. ModeText sets the title and
 * prompt for the chosen operation.
 */
using System;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher.Data;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
	/// <summary>
	/// 項目のコピー先・移動先のカテゴリを選ぶフォーム
	/// </summary>
	public class ItemCopyForm : System.Windows.Forms.Form
	{
		#region フィールド - Windows フォーム デザイナ
		/// <summary>
		/// Owns the tooltip and is disposed in Dispose(bool).
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.ListBox listCategory;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.ToolTip toolTipItemCopy;
		#endregion

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true</param>
		protected override void Dispose(bool disposing)
		{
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
			this.labelMessage = new System.Windows.Forms.Label();
			this.listCategory = new System.Windows.Forms.ListBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.toolTipItemCopy = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.AutoSize = true;
			this.labelMessage.Location = new System.Drawing.Point(8, 8);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(180, 12);
			this.labelMessage.TabIndex = 0;
			this.labelMessage.Text = "先のカテゴリーを選択してください。";
			// 
			// listCategory
			// 
			this.listCategory.FormattingEnabled = true;
			this.listCategory.ItemHeight = 12;
			this.listCategory.Location = new System.Drawing.Point(8, 24);
			this.listCategory.Name = "listCategory";
			this.listCategory.Size = new System.Drawing.Size(232, 160);
			this.listCategory.TabIndex = 1;
			this.toolTipItemCopy.SetToolTip(this.listCategory, "対象のカテゴリーを選択します。");
			this.listCategory.SelectedIndexChanged += new System.EventHandler(this.listCategory_SelectedIndexChanged);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Enabled = false;
			this.buttonOK.Location = new System.Drawing.Point(84, 192);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.toolTipItemCopy.SetToolTip(this.buttonOK, "選択したカテゴリーに項目を登録します。");
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(165, 192);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "キャンセル";
			this.toolTipItemCopy.SetToolTip(this.buttonCancel, "操作を取り消します。");
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// ItemCopyForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(248, 224);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.listCategory);
			this.Controls.Add(this.labelMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ItemCopyForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "項目の";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ItemCopyForm()
		{
			this.InitializeComponent();

			// カテゴリ一覧を登録項目の編集画面と同じ形式で表示する
			for (int i = 0; i < Settings.Categories.Count; i++)
			{
				// In the custom format "00: ", the two zeros pad the number and ": " is literal,
				// so i = 0 gives "01: " and i = 9 gives "10: ", followed by the name.
				this.listCategory.Items.Add((i + 1).ToString("00: ") + Settings.Categories[i].Name);
			}
		}

		/// <summary>
		/// 操作名 (「コピー」または「移動」) を設定する
		/// </summary>
		public string ModeText
		{
			set
			{
				// Passing "コピー" gives the title "項目のコピー" and the prompt "コピー先のカテゴリーを選択してください。".
				this.Text = "項目の" + value;
				this.labelMessage.Text = value + "先のカテゴリーを選択してください。";
			}
		}

		/// <summary>
		/// 選択されたカテゴリを取得する。未選択なら null
		/// </summary>
		public LauncherCategory Category
		{
			get
			{
				int index = this.listCategory.SelectedIndex;
				// The row index is used as the category index, which relies on the rows built in
				// the constructor; with no selection, SelectedIndex is -1 and null is returned.
				return (index >= 0) ? Settings.Categories[index] : null;
			}
		}

		/// <summary>
		/// カテゴリの選択が変わったとき。カテゴリが選ばれているときだけ OK を押せる
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void listCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, which disables OK again.
			this.buttonOK.Enabled = (this.listCategory.SelectedIndex >= 0);
		}
	}
}
