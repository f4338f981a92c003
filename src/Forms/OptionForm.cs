/*
 * Loads the global Settings into the dialog's controls and into private working copies of the
 * system folder list and the two hotkeys, lets the user edit them, and writes everything back when
 * ApplyCurrentSettings is called. The working copies are Clone results in both directions, so
 * edits stay out of Settings until they are applied. On the system folder tab, add and remove
 * change usingSystemFolder.Folders and then rebuild both list views, while up and down swap
 * neighbours in the list and in the view in place. Button enabling follows the current selection,
 * and keys are mapped to button clicks. Hotkeys are edited in a modal HotKeyForm and shown through
 * UpdateHotKeyString.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TELSALIX.BELBEDOR.AlphaLauncher.Data;
using TELSALIX.BELBEDOR.AlphaLauncher.Properties;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms {
	/// <summary>
	/// オプション
	/// </summary>
	public partial class OptionForm : Form {

		/// <summary>
		/// OptionFormクラスのコンストラクタ
		/// </summary>
		public OptionForm() {
			// InitializeComponent wires Load to OptionForm_Load, so usingSystemFolder,
			// launcherHotKey and menuHotKey stay null until the form has loaded;
			// ApplyCurrentSettings depends on that having happened.
			InitializeComponent();
		}

		/// <summary>
		/// 画面上のコントロールを取得して、現在のステータスのSettingsに
		/// 適用し、保存します。
		/// </summary>
		public void ApplyCurrentSettings() {
			// Every control value is written, including checkboxes the designer hides or disables.
			Settings.ShowProgress = this.checkShowProgress.Checked;
			Settings.EqualizeIconInterval = this.checkEqualizeIconInterval.Checked;
			Settings.ReplaceYenToSlash = this.checkReplaceYenToSlash.Checked;
			Settings.LoadIconBackground = this.checkLoadIconBackground.Checked;
			Settings.WindowFade = this.checkWindowFade.Checked;
			Settings.FadeDelay = this.trackFadeDelay.Value;
			// NumericUpDown.Value is a decimal limited to 1..99 with no fraction digits, so the
			// conversion yields that whole number, e.g. 12m becomes 12.
			Settings.CategorizeNumber = Convert.ToInt32(this.numUpDownCategorizeNumber.Value);
			// The stored value is a Clone of the working list, so later edits in this dialog go to
			// a separate object.
			Settings.SystemFolder = (SystemFolderList) this.usingSystemFolder.Clone();
			Settings.UseLauncherHotKey = this.checkUseLauncherHotKey.Checked;
			Settings.LauncherHotKey = (HotKeyInfo) this.launcherHotKey.Clone();
			Settings.UseMenuHotKey = this.checkUseMenuHotKey.Checked;
			Settings.MenuHotKey = (HotKeyInfo) this.menuHotKey.Clone();
		}

		/// <summary>
		/// 現在のステータスのSettingsから、読込み直した値を画面に反映させます。
		/// </summary>
		private void GetCurrentSettings() {
			this.checkShowProgress.Checked = Settings.ShowProgress;
			this.checkEqualizeIconInterval.Checked = Settings.EqualizeIconInterval;
			this.checkReplaceYenToSlash.Checked = Settings.ReplaceYenToSlash;
			this.checkLoadIconBackground.Checked = Settings.LoadIconBackground;
			this.checkWindowFade.Checked = Settings.WindowFade;
			// TrackBar.Value throws ArgumentOutOfRangeException outside the designer range 10..60;
			// the NumericUpDown below does the same outside 1..99.
			this.trackFadeDelay.Value = Settings.FadeDelay;
			// Assigning Value raises ValueChanged only when the value actually changes. If
			// FadeDelay is 10, which is the designer default, no event fires and the label would
			// keep "xx[ms]", so the handler is called directly. The track bar is passed as the
			// sender because the handler casts it.
			this.trackFadeDelay_Scroll(this.trackFadeDelay, null);
			this.numUpDownCategorizeNumber.Value = Settings.CategorizeNumber;

			// All folder edits made in the dialog go to this copy.
			this.usingSystemFolder = (SystemFolderList) Settings.SystemFolder.Clone();

			this.checkUseLauncherHotKey.Checked = Settings.UseLauncherHotKey;
			// A Clone, so HotKeyForm works on the dialog's copy and not on
			// Settings.LauncherHotKey.
			this.launcherHotKey = (HotKeyInfo) Settings.LauncherHotKey.Clone();
			this.checkUseMenuHotKey.Checked = Settings.UseMenuHotKey;
			this.menuHotKey = (HotKeyInfo) Settings.MenuHotKey.Clone();
		}

		/// <summary>
		/// OptionFormがLoadされたとき。
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void OptionForm_Load(object sender, EventArgs e) {
			FormTools.ApplyHelpProviderString(this, this.toolTipConfig, this.helpProviderConfig);

			// This must run first, because both list updates read usingSystemFolder and
			// UpdateHotKeyString reads the hotkey fields.
			this.GetCurrentSettings();
			this.UpdateUnusedSystemFolderList();
			this.UpdateUsingSystemFolderList();
			this.UpdateSystemFolderButton();

			this.UpdateHotKeyString();
		}

		/// <summary>
		/// スクロールバーの値が変更されたとき。
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void trackFadeDelay_Scroll(object sender, EventArgs e) {
			// Only the sender is used, so a null e is fine. For example, a value of 35 shows
			// "35[ms]".
			this.labelFadeDelay.Text = ((TrackBar) sender).Value + "[ms]";
		}

		/// <summary>
		/// 未使用のシステムフォルダのリスト一覧を更新します
		/// </summary>
		private void UpdateUnusedSystemFolderList() {
			int selectedIndex;

			// 選択位置をなるべく保存しておく
			if (this.listUnusedSystemFolder.SelectedIndices.Count == 0) {
				// -1 means nothing was selected and nothing is reselected after the rebuild.
				selectedIndex = -1;
			} else {
				selectedIndex = this.listUnusedSystemFolder.SelectedIndices[0];
			}

			// 一旦このコントロールの内部的な描画を止める
			this.listUnusedSystemFolder.BeginUpdate();

			this.listUnusedSystemFolder.Items.Clear();
			// The unused list shows each Environment.SpecialFolder name whose display name is
			// non-empty and that is not already in usingSystemFolder.Folders.
			foreach (string folderName in Enum.GetNames(typeof(Environment.SpecialFolder))) {
				string specialName = SystemFolderList.GetSpecialFolderName(folderName);

				if (!"".Equals(specialName)) {
					if (!this.usingSystemFolder.Folders.Contains(folderName)) {
						ListViewItem item = new ListViewItem();
						item.Text = specialName;
						item.SubItems.Add(folderName);
						this.listUnusedSystemFolder.Items.Add(item);
					}
				}
			}

			// 現在の表示数から選択位置が開いていたら調整
			if (selectedIndex >= this.listUnusedSystemFolder.Items.Count) {
				// This adjusts the index only once. For example, index 5 with 5 remaining rows
				// becomes 4, the new last row, and index 0 in an empty list becomes -1, so nothing
				// is selected.
				selectedIndex--;
			}

			// 選択位置を選択状態にして復元
			if (selectedIndex != -1) {
				this.listUnusedSystemFolder.Items[selectedIndex].Selected = true;
			}

			// 一時停止していた描画連携を復活
			this.listUnusedSystemFolder.EndUpdate();

			// Items.Clear dropped the selection, so the button states are worked out again.
			this.UpdateSystemFolderButton();
		}

		/// <summary>
		/// 登録してあるシステムフォルダリスト一覧を更新します
		/// </summary>
		private void UpdateUsingSystemFolderList() {
			int selectedIndex;

			// 選択位置をなるべく保存しておく
			if (this.listUsingSystemFolder.SelectedIndices.Count == 0) {
				selectedIndex = -1;
			} else {
				selectedIndex = this.listUsingSystemFolder.SelectedIndices[0];
			}
			
			// 一旦このコントロールの内部的な描画を止める
			this.listUsingSystemFolder.BeginUpdate();

			this.listUsingSystemFolder.Items.Clear();
			// Rows follow Folders order, so row i matches Folders[i] only while no entry is
			// skipped by the empty-name check. The up and down handlers swap both by the same
			// index.
			foreach (string folderName in this.usingSystemFolder.Folders) {
				string specialName = SystemFolderList.GetSpecialFolderName(folderName);

				if (!"".Equals(specialName)) {
					ListViewItem item = new ListViewItem();
					item.Text = SystemFolderList.GetSpecialFolderName(folderName);
					item.SubItems.Add(folderName);
					this.listUsingSystemFolder.Items.Add(item);
				}
			}

			// 現在の表示数から選択位置が開いていたら調整
			if (selectedIndex >= this.listUsingSystemFolder.Items.Count) {
				selectedIndex--;
			}

			// 選択位置を選択状態にして復元
			if (selectedIndex != -1) {
				this.listUsingSystemFolder.Items[selectedIndex].Selected = true;
			}
			
			// 一時停止していた描画連携を復活
			this.listUsingSystemFolder.EndUpdate();

			this.UpdateSystemFolderButton();
		}

		/// <summary>
		/// 現在の状態に則ったボタンの有効度を適用します。
		/// </summary>
		private void UpdateSystemFolderButton() {
			bool isSelectedUnusedItem = this.listUnusedSystemFolder.SelectedIndices.Count > 0;
			bool isSelectedUsedItem = this.listUsingSystemFolder.SelectedIndices.Count > 0;
			// Reordering needs exactly one selected row; add and remove accept any non-empty
			// selection.
			bool isSelectedOnlyOneEntryItem = this.listUsingSystemFolder.SelectedIndices.Count == 1;

			this.buttonAddSystemFolder.Enabled = isSelectedUnusedItem;
			this.buttonRemoveSystemFolder.Enabled = isSelectedUsedItem;

			this.buttonUpSystemFolder.Enabled = isSelectedOnlyOneEntryItem;
			this.buttonDownSystemFolder.Enabled = isSelectedOnlyOneEntryItem;
		}

		/// <summary>
		/// システムフォルダの登録ボタンがクリックされたとき。
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void buttonAddSystemFolder_Click(object sender, EventArgs e) {
			if (this.listUnusedSystemFolder.SelectedIndices.Count == 0) {
				return;
			}

			// Several rows can be selected, and each row's second column, the enum name, is
			// appended to Folders in selection order.
			foreach (ListViewItem item in this.listUnusedSystemFolder.SelectedItems) {
				string folderName = item.SubItems[1].Text;
				this.usingSystemFolder.Folders.Add(folderName);
			}

			// Both views are rebuilt from Folders, and each restores its own previous selection
			// index.
			this.UpdateUnusedSystemFolderList();
			this.UpdateUsingSystemFolderList();
		}

		/// <summary>
		/// システムフォルダの登録解除ボタンがクリックされたとき。
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void buttonRemoveSystemFolder_Click(object sender, EventArgs e) {
			if (this.listUsingSystemFolder.SelectedIndices.Count == 0) {
				return;
			}

			foreach (ListViewItem item in this.listUsingSystemFolder.SelectedItems) {
				// The enum name in the second column is the key into Folders; the first column is
				// only the display name.
				string folderName = item.SubItems[1].Text;
				this.usingSystemFolder.Folders.Remove(folderName);
			}

			this.UpdateUnusedSystemFolderList();
			this.UpdateUsingSystemFolderList();
		}

		/// <summary>
		/// 未使用のシステムフォルダのリスト一覧が選択位置変更となったとき。
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void listUnusedSystemFolder_SelectedIndexChanged(object sender, EventArgs e) {
			this.UpdateSystemFolderButton();
		}

		/// <summary>
		/// 未使用のシステムフォルダのリスト一覧からキーが押下されたとき。
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void listUnusedSystemFolder_KeyDown(object sender, KeyEventArgs e) {
			if (e.Modifiers == Keys.None && e.KeyCode == Keys.Insert) {
				// Only plain Insert is handled; the click handler also returns early when nothing
				// is selected.
				this.buttonAddSystemFolder.PerformClick();
			}
		}

		/// <summary>
		/// 登録してあるシステムフォルダリスト一覧が選択位置変更となったとき。
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void listUsingSystemFolder_SelectedIndexChanged(object sender, EventArgs e) {
			this.UpdateSystemFolderButton();
		}

		/// <summary>
		/// 登録してあるシステムフォルダリスト一覧からキーが押下されたとき。
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void listUsingSystemFolder_KeyDown(object sender, KeyEventArgs e) {
			// Plain Delete removes the selected rows, Alt+Up and Alt+Down reorder, and other
			// modifier combinations are ignored.
			if (e.Modifiers == Keys.None) {
				if (e.KeyCode == Keys.Delete) {
					this.buttonRemoveSystemFolder.PerformClick();
				}
			} else if (e.Modifiers == Keys.Alt) {
				switch (e.KeyCode) {
				case Keys.Up:
					this.buttonUpSystemFolder.PerformClick();
					break;
				case Keys.Down:
					this.buttonDownSystemFolder.PerformClick();
					break;
				default:
					break;
				}
			}
		}

		/// <summary>
		/// システムフォルダの上移動ボタンがクリックされたとき
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void buttonUpSystemFolder_Click(object sender, EventArgs e) {
			if (this.listUsingSystemFolder.SelectedIndices.Count != 1) {
				return;
			}

			int current = this.listUsingSystemFolder.SelectedIndices[0];
			// The first row cannot move up.
			if (current > 0) {
				this.listUsingSystemFolder.BeginUpdate();
				string oldFolder = this.usingSystemFolder.Folders[current];
				this.usingSystemFolder.Folders[current] = this.usingSystemFolder.Folders[current - 1];
				this.usingSystemFolder.Folders[current - 1] = oldFolder;
				ListViewItem oldItem = this.listUsingSystemFolder.Items[current - 1];
				this.listUsingSystemFolder.Items.RemoveAt(current - 1);
				// Trace with current=2: Folders[1] and Folders[2] are swapped. Removing row 1
				// shifts the selected row to index 1, and reinserting the old row at 2 leaves the
				// selected row at 1 and still selected.
				this.listUsingSystemFolder.Items.Insert(current, oldItem);

				this.listUsingSystemFolder.EndUpdate();
			}
		}

		/// <summary>
		/// システムフォルダの下移動ボタンがクリックされたとき。
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void buttonDownSystemFolder_Click(object sender, EventArgs e) {
			if (this.listUsingSystemFolder.SelectedIndices.Count != 1) {
				return;
			}

			int current = this.listUsingSystemFolder.SelectedIndices[0];
			// The bound comes from Folders.Count, which equals the row count only while every
			// folder has a display name.
			if (current < this.usingSystemFolder.Folders.Count - 1) {
				this.listUsingSystemFolder.BeginUpdate();
				string oldFolder = this.usingSystemFolder.Folders[current];
				this.usingSystemFolder.Folders[current] = this.usingSystemFolder.Folders[current + 1];
				this.usingSystemFolder.Folders[current + 1] = oldFolder;
				ListViewItem oldItem = this.listUsingSystemFolder.Items[current + 1];
				this.listUsingSystemFolder.Items.RemoveAt(current + 1);
				// Trace with current=2: row 3 is removed and reinserted at 2, which pushes the
				// still-selected row down to index 3.
				this.listUsingSystemFolder.Items.Insert(current, oldItem);

				this.listUsingSystemFolder.EndUpdate();
			}
		}

		/// <summary>
		/// ランチャホットキー情報と、メニューホットキー情報をテキスト化
		/// します。
		/// </summary>
		private void UpdateHotKeyString() {
			// Both boxes are refreshed whenever either hotkey changes.
			this.textLauncherHotKey.Text = this.launcherHotKey.ToString();
			this.textMenuHotKey.Text = this.menuHotKey.ToString();
		}

		/// <summary>
		/// ランチャホットキー設定ボタンが押されたとき。
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void buttonSetLauncherHotKey_Click(object sender, EventArgs e) {
			using (HotKeyForm f = new HotKeyForm()) {
				// The dialog starts with the current working hotkey. On Cancel the field is left
				// unchanged, and the using block disposes the dialog either way.
				f.SetHotKeyInfo(this.launcherHotKey);
				if (f.ShowDialog(this) == DialogResult.OK) {
					// The field is replaced with the dialog's result; Settings stays untouched
					// until ApplyCurrentSettings is called.
					this.launcherHotKey = f.GetHotKeyInfo();
					this.UpdateHotKeyString();
				}
			}
		}

		/// <summary>
		/// This works the same way as the launcher hotkey button, but for menuHotKey and its text
		/// box.
		/// </summary>
		private void buttonSetMenuHotKey_Click(object sender, EventArgs e) {
			using (HotKeyForm f = new HotKeyForm()) {
				f.SetHotKeyInfo(this.menuHotKey);

				if (f.ShowDialog(this) == DialogResult.OK) {
					this.menuHotKey = f.GetHotKeyInfo();
					this.UpdateHotKeyString();
				}
			}
		}
	}
}
