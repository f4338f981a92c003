/*
 * Dialog for editing a hotkey. SetHotKeyInfo copies a HotKeyInfo into three modifier check boxes
 * and a read-only text box; the user then toggles modifiers and presses the main key into the text
 * box, and GetHotKeyInfo builds a new HotKeyInfo from the controls. The key travels between these
 * steps as its Keys enum name, written by ToString and read back by Enum.Parse. OK and Cancel
 * close the dialog with the matching DialogResult.
 */
using System;
using System.Windows.Forms;

using TELSALIX.BELBEDOR.AlphaLauncher.Data;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
	/// <summary>
	/// ホットキーを設定するフォーム
	/// </summary>
	public class HotKeyForm : System.Windows.Forms.Form
	{
		#region フィールド - Windows フォームのコントロール
		/// <summary>
		/// components owns the tooltip, which is created with it as container, so Dispose releases
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupHotKey;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.CheckBox checkShift;
		private System.Windows.Forms.CheckBox checkAlt;
		private System.Windows.Forms.CheckBox checkControl;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolTip toolTipHotkey;
		private System.Windows.Forms.HelpProvider helpProviderHotKey;
		private System.Windows.Forms.TextBox textKeyCode;
		private System.Windows.Forms.Label labelKeyMessage;
		#endregion

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップする
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false</param>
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
			this.components = new System.ComponentModel.Container();
			this.groupHotKey = new System.Windows.Forms.GroupBox();
			this.labelKeyMessage = new System.Windows.Forms.Label();
			this.textKeyCode = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.checkShift = new System.Windows.Forms.CheckBox();
			this.checkAlt = new System.Windows.Forms.CheckBox();
			this.checkControl = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.toolTipHotkey = new System.Windows.Forms.ToolTip(this.components);
			this.helpProviderHotKey = new System.Windows.Forms.HelpProvider();
			this.groupHotKey.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupHotKey
			// 
			this.groupHotKey.Controls.Add(this.labelKeyMessage);
			this.groupHotKey.Controls.Add(this.textKeyCode);
			this.groupHotKey.Controls.Add(this.label1);
			this.groupHotKey.Controls.Add(this.checkShift);
			this.groupHotKey.Controls.Add(this.checkAlt);
			this.groupHotKey.Controls.Add(this.checkControl);
			this.groupHotKey.Location = new System.Drawing.Point(8, 8);
			this.groupHotKey.Name = "groupHotKey";
			this.groupHotKey.Size = new System.Drawing.Size(232, 72);
			this.groupHotKey.TabIndex = 0;
			this.groupHotKey.TabStop = false;
			this.groupHotKey.Text = "ホットキー";
			// 
			// labelKeyMessage
			// 
			this.labelKeyMessage.AutoSize = true;
			this.labelKeyMessage.Location = new System.Drawing.Point(80, 56);
			this.labelKeyMessage.Name = "labelKeyMessage";
			this.labelKeyMessage.Size = new System.Drawing.Size(148, 12);
			this.labelKeyMessage.TabIndex = 6;
			this.labelKeyMessage.Text = "設定するキーを押してください。";
			this.labelKeyMessage.Visible = false;
			// 
			// textKeyCode
			// 
			this.textKeyCode.BackColor = System.Drawing.SystemColors.Window;
			this.textKeyCode.Location = new System.Drawing.Point(96, 32);
			this.textKeyCode.Name = "textKeyCode";
			this.textKeyCode.ReadOnly = true;
			this.textKeyCode.ShortcutsEnabled = false;
			this.textKeyCode.Size = new System.Drawing.Size(128, 19);
			this.textKeyCode.TabIndex = 5;
			this.textKeyCode.Enter += new System.EventHandler(this.textKeyCode_Enter);
			this.textKeyCode.Leave += new System.EventHandler(this.textKeyCode_Leave);
			this.textKeyCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textKeyCode_KeyDown);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.Location = new System.Drawing.Point(72, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(22, 22);
			this.label1.TabIndex = 4;
			this.label1.Text = "+";
			// 
			// checkShift
			// 
			this.checkShift.AutoSize = true;
			this.checkShift.Location = new System.Drawing.Point(8, 48);
			this.checkShift.Name = "checkShift";
			this.checkShift.Size = new System.Drawing.Size(48, 16);
			this.checkShift.TabIndex = 2;
			this.checkShift.Text = "&Shift";
			this.toolTipHotkey.SetToolTip(this.checkShift, "[Shift]キーを使用します。");
			this.checkShift.UseVisualStyleBackColor = true;
			// 
			// checkAlt
			// 
			this.checkAlt.AutoSize = true;
			this.checkAlt.Location = new System.Drawing.Point(8, 32);
			this.checkAlt.Name = "checkAlt";
			this.checkAlt.Size = new System.Drawing.Size(39, 16);
			this.checkAlt.TabIndex = 1;
			this.checkAlt.Text = "&Alt";
			this.toolTipHotkey.SetToolTip(this.checkAlt, "[Alt]キーを使用します。");
			this.checkAlt.UseVisualStyleBackColor = true;
			// 
			// checkControl
			// 
			this.checkControl.AutoSize = true;
			this.checkControl.Location = new System.Drawing.Point(8, 16);
			this.checkControl.Name = "checkControl";
			this.checkControl.Size = new System.Drawing.Size(61, 16);
			this.checkControl.TabIndex = 0;
			this.checkControl.Text = "&Control";
			this.toolTipHotkey.SetToolTip(this.checkControl, "[Control]キーを使用します。");
			this.checkControl.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(88, 88);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.toolTipHotkey.SetToolTip(this.buttonOK, "設定を確定します。");
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(168, 88);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "キャンセル";
			this.toolTipHotkey.SetToolTip(this.buttonCancel, "設定を取り消します。");
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// HotKeyForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(250, 122);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.groupHotKey);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HotKeyForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ホットキー設定";
			this.Load += new System.EventHandler(this.HotKeyForm_Load);
			this.groupHotKey.ResumeLayout(false);
			this.groupHotKey.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// HotKeyForm の新しいインスタンスを初期化する
		/// </summary>
		public HotKeyForm()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// ホットキー情報をフォームに設定する
		/// </summary>
		/// <param name="info">ホットキー情報</param>
		public void SetHotKeyInfo(HotKeyInfo info)
		{
			this.checkControl.Checked = info.Control;
			this.checkAlt.Checked = info.Alt;
			this.checkShift.Checked = info.Shift;
			// Stores the enum name, such as "A" or "F5", which GetHotKeyInfo parses back into a
			// Keys value.
			this.textKeyCode.Text = info.KeyCode.ToString();
		}
		/// <summary>
		/// フォームからホットキー情報を取得する
		/// </summary>
		/// <returns>取得したホットキー情報</returns>
		public HotKeyInfo GetHotKeyInfo()
		{
			// Enum.Parse reads back the name that ToString wrote, so "F5" becomes Keys.F5. If
			// SetHotKeyInfo was never called and no key was pressed, the text is empty and
			// Enum.Parse throws ArgumentException.
			return new HotKeyInfo
			{
				Control = this.checkControl.Checked,
				Alt = this.checkAlt.Checked,
				Shift = this.checkShift.Checked,
				KeyCode = (Keys)Enum.Parse(typeof(Keys), this.textKeyCode.Text)
			};
		}

		/// <summary>
		/// Load イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントデータ</param>
		private void HotKeyForm_Load(object sender, System.EventArgs e)
		{
			// Runs on Load, after InitializeComponent has created the tooltip and help provider
			// that are passed in.
			FormTools.ApplyHelpProviderString(this, this.toolTipHotkey, this.helpProviderHotKey);
		}
		/// <summary>
		/// textKeyCode KeyDown イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントデータ</param>
		private void textKeyCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// 修飾キーなしで押されたキーをキーコードとして表示する
			if (e.Modifiers == 0 && e.KeyCode != Keys.None)
			{
				((TextBox)sender).Text = e.KeyCode.ToString();
			}
			// 押されたキーが文字として入力されないようにする
			e.SuppressKeyPress = true;
		}
		/// <summary>
		/// textKeyCode Enter イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントデータ</param>
		private void textKeyCode_Enter(object sender, System.EventArgs e)
		{
			// The key prompt is visible only while the key text box has focus; Leave hides it
			// again.
			this.labelKeyMessage.Visible = true;
		}
		/// <summary>
		/// textKeyCode Leave イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントデータ</param>
		private void textKeyCode_Leave(object sender, System.EventArgs e)
		{
			this.labelKeyMessage.Visible = false;
		}
	}
}
