/*
 * Provides the dialog for editing launcher categories and the items inside each one, writing every
 * change straight into the shared Settings.Categories list and the selected category object. The
 * category list box drives the item view: selecting a category sets currentCategory and rebuilds
 * the item list. Rebuilding the items fills the image list with placeholder icons, then replaces
 * each one with a 32×32 slice cut from the category's icon cache, either on a background thread or
 * synchronously. Every handler that changes items or the image list first calls
 * AbortIconLoadThread, so the loader is stopped before anything it reads is altered. Buttons,
 * context-menu entries and key presses all lead to the same click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher.Data;
using System.Threading;
using System.IO;
using System.Resources;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
    /// <summary>
    /// 登録項目の編集フォーム
    /// ランチャの分類と項目を編集する画面を提供する
    /// 分類の追加、編集、削除、並べ替えなど
    /// 項目の追加、編集、削除、複製、移動など
    /// アイコンのバックグラウンド読み込みとドラッグアンドドロップに対応する
    /// </summary>
    public partial class ItemListForm : Form
    {
        /// <summary>
        /// 通常時の背景色
        /// </summary>
        private static readonly Color NORMAL_BACK_COLOR = SystemColors.Window;

        /// <summary>
        /// アクティブ時の背景色
        /// </summary>
        private static readonly Color ACTIVE_BACK_COLOR = Color.LightCyan;

        /// <summary>
        /// ソート中のステータスメッセージ
        /// </summary>
        private const string MSG_SORTING = "Sorting...";

        /// <summary>
        /// 追加中のステータスメッセージ
        /// </summary>
        private const string MSG_ADDING = "Adding...";

        /// <summary>
        /// 完了のステータスメッセージ
        /// </summary>
        private const string MSG_DONE = "Done.";

        /// <summary>
        /// 項目数が上限を超えたときのメッセージ
        /// </summary>
        private const string MSG_ITEM_OVER = " ※登録項目数が限界を超えています。";

        /// <summary>
        /// 選択中の分類
        /// </summary>
        private LauncherCategory currentCategory = null;

        /// <summary>
        /// アイコンのロードスレッド
        /// </summary>
        private Thread iconLoadThread = null;

        /// <summary>
        /// 前回選択した分類のインデックス
        /// </summary>
        private int lastCategoryIndex = -1;

        /// <summary>
        /// ItemListForm の新しいインスタンスを初期化する
        /// </summary>
        public ItemListForm()
        {
            // Builds the controls and wires their events; no category is selected until the Load
            // handler runs.
            InitializeComponent();
        }

        /// <summary>
        /// ステータスバーの文字列を設定する
        /// </summary>
        /// <param name="statusText">ステータス文字列</param>
        private void SetStatus(string statusText)
        {
            // Also called at the end of LoadItemListIcon, so when icons load in the background
            // this runs on the loader thread.
            statusLabel.Text = statusText;
        }

        /// <summary>
        /// 分類のコマンドの有効状態を更新する
        /// 分類の数と選択状態に応じて、ボタンとメニューの有効状態を更新する
        /// </summary>
        private void UpdateCategoryCommandEnabled()
        {
            // Buttons are enabled from the live category count and the list selection, and the
            // matching context-menu entries below copy the button states so both stay in step.
            bool itemSelected = (listCategory.SelectedIndex >= 0);
            bool maxCategories = (Settings.Categories.Count >= Settings.MAX_CATEGORY_NUMBER);
            bool minCategories = (Settings.Categories.Count <= Settings.MIN_CATEGORY_NUMBER);

            // Adding is blocked at MAX_CATEGORY_NUMBER, and deleting is blocked at
            // MIN_CATEGORY_NUMBER or below; each handler repeats its own check with a message box.
            buttonCategoryAdd.Enabled = !maxCategories;
            buttonCategoryEdit.Enabled = itemSelected;
            buttonCategoryCopy.Enabled = (itemSelected && !maxCategories);
            buttonCategoryDelete.Enabled = (itemSelected && !minCategories);
            buttonCategoryClear.Enabled = itemSelected;
            // Up and Down are enabled for any selection, even at the ends of the list; the click
            // handlers ignore moves past the first or last entry.
            buttonCategoryUp.Enabled = itemSelected;
            buttonCategoryDown.Enabled = itemSelected;

            menuCategoryAdd.Enabled = buttonCategoryAdd.Enabled;
            menuCategoryEdit.Enabled = buttonCategoryEdit.Enabled;
            menuCategoryCopy.Enabled = buttonCategoryCopy.Enabled;
            menuCategoryDelete.Enabled = buttonCategoryDelete.Enabled;
            menuCategoryClear.Enabled = buttonCategoryClear.Enabled;
            menuCategoryUp.Enabled = buttonCategoryUp.Enabled;
            menuCategoryDown.Enabled = buttonCategoryDown.Enabled;
        }

        /// <summary>
        /// 項目のコマンドの有効状態を更新する
        /// 項目の数と選択状態に応じて、ボタンとメニューの有効状態を更新する
        /// </summary>
        private void UpdateItemCommandEnabled()
        {
            // Reads currentCategory.Items, so this may only run once a category has been selected,
            // otherwise currentCategory is null.
            bool itemSelected = (listItem.SelectedIndices.Count > 0);
            bool singleSelected = (listItem.SelectedIndices.Count == 1);
            // 16 is the per-category item cap used throughout this form: in the count label, the
            // add check, the copy and move checks, and the drop limit.
            bool maxItems = (currentCategory.Items.Count >= 16);
            bool minItems = (currentCategory.Items.Count <= 0);

            buttonItemAdd.Enabled = !maxItems;
            // Edit and the forward/backward moves need exactly one selected item because their
            // handlers work on SelectedIndices[0] alone; copy, move and delete accept any number.
            buttonItemEdit.Enabled = singleSelected;
            buttonItemCopy.Enabled = itemSelected;
            buttonItemMove.Enabled = itemSelected;
            buttonItemDelete.Enabled = (itemSelected && !minItems);
            buttonItemForward.Enabled = (itemSelected && singleSelected);
            buttonItemBackward.Enabled = (itemSelected && singleSelected);

            menuItemAdd.Enabled = buttonItemAdd.Enabled;
            menuItemEdit.Enabled = buttonItemEdit.Enabled;
            menuItemCopy.Enabled = buttonItemCopy.Enabled;
            menuItemMove.Enabled = buttonItemMove.Enabled;
            menuItemDelete.Enabled = buttonItemDelete.Enabled;
            // The context menu's Up and Down entries mirror the Forward and Backward buttons,
            // which call the same handlers.
            menuItemUp.Enabled = buttonItemForward.Enabled;
            menuItemDown.Enabled = buttonItemBackward.Enabled;
        }

        /// <summary>
        /// 分類リストの表示を更新する
        /// 分類リストの内容、選択状態と分類数の表示を更新する
        /// </summary>
        private void UpdateCategoryList()
        {
            // The list box is refilled in full from Settings.Categories, so it must be called
            // after any add, remove, rename or reorder of categories.
            SetStatus("Updating category list...");

            listCategory.BeginUpdate();
            listCategory.Items.Clear();

            for (int i = 0; i < Settings.Categories.Count; i++)
            {
                LauncherCategory category = Settings.Categories[i];
                // The custom format "00: " turns the 1-based position into a two-digit prefix, so
                // the third category named Work shows as "03: Work".
                listCategory.Items.Add((i + 1).ToString("00: ") + category.Name);
            }
            // Setting SelectedIndex fires listCategory_SelectedIndexChanged, but there the index
            // equals lastCategoryIndex, so the item list is not rebuilt. That is why
            // currentCategory is set here directly. Callers that need the items reloaded must call
            // UpdateItemList themselves.
            listCategory.SelectedIndex = lastCategoryIndex;
            if (lastCategoryIndex != -1)
            {
                currentCategory = Settings.Categories[lastCategoryIndex];
            }

            listCategory.EndUpdate();

            // Shows "registered/maximum", for example "4/10" when four categories exist and the
            // maximum is ten.
            labelCategoryCount.Text = Settings.Categories.Count + "/" + Settings.MAX_CATEGORY_NUMBER;

            SetStatus(MSG_DONE);
        }

        /// <summary>
        /// 項目リストの表示を更新する
        /// 選択中の分類の項目リストを作り直し、項目のアイコンをロードする
        /// </summary>
        private void UpdateItemList()
        {
            // Assumes currentCategory is set; callers reach this through a selection change or
            // after an action on the selected category.
            SetStatus("Updating item list...");

            //
            // 描画中
            //
            this.UseWaitCursor = true;

            // The loader is stopped before the list and image list are cleared, so it cannot write
            // an icon into an index that no longer exists.
            listItem.BeginUpdate();

            // 他のスレッドが実行中であれば終了
            AbortIconLoadThread();

            // Every item first gets the placeholder icon. This keeps image index i paired with
            // item i, and the loader later overwrites Images[i] in place.
            listItem.Items.Clear();
            imageListItem.Images.Clear();

            foreach (LauncherItem item in currentCategory.Items)
            {
                // デフォルトアイコン
                imageListItem.Images.Add(Properties.Resources.NoneIcon);

                ListViewItem o = new ListViewItem();
                o.Text = item.Name;
                o.ImageIndex = (imageListItem.Images.Count - 1);
                listItem.Items.Add(o);
            }

            // 項目アイコンをロード
            if (Settings.LoadIconBackground)
            {
                // ロードスレッドを生成
                iconLoadThread = new Thread(new ThreadStart(LoadItemListIcon));
                // The field keeps the thread so later edits and FormClosed can stop it through
                // AbortIconLoadThread.
                iconLoadThread.Name = "Icon loading thread";

                // ロード開始
                iconLoadThread.Start();
            }
            else
            {
                //
                // バックグラウンドでアイコンのロードを行なわない場合は、
                // ロードが完了してからコントロールを復帰する。
                //
                groupCategories.Enabled = groupItems.Enabled = false;
                // Both group boxes are disabled during the synchronous load so no command can
                // change the category while its icons are being cut.
                LoadItemListIcon();
                groupCategories.Enabled = groupItems.Enabled = true;
            }

            // 項目数を更新
            labelItemCount.Text = (currentCategory.Items.Count + "/" + 16);
            // A category can hold more than the cap; with 18 items the label reads "18/16"
            // followed by the over-limit note.
            if (currentCategory.Items.Count > 16)
            {
                labelItemCount.Text += MSG_ITEM_OVER;
            }

            // Command states are refreshed last because the item count and the selection have just
            // changed.
            listItem.EndUpdate();
            UpdateCategoryCommandEnabled();
            UpdateItemCommandEnabled();

            //
            // 描画完了
            //
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// アイコンのロードスレッドが実行中であれば終了し、終了するまで待つ。
        /// 項目やリストを変更する前に呼び、ロード中のスレッドと同時に触れないようにする。
        /// </summary>
        private void AbortIconLoadThread()
        {
            // Abort stops the loader, and Join blocks the UI thread until it has ended, so once
            // this returns no loader touches currentCategory or imageListItem. When there is no
            // thread, or it has already finished, nothing happens.
            if (iconLoadThread != null
                && iconLoadThread.IsAlive)
            {
                // The thread is interrupted wherever it is, so an icon may be left as the
                // placeholder; every caller rebuilds the list afterwards anyway.
                iconLoadThread.Abort();
                iconLoadThread.Join();
            }
        }

        /// <summary>
        /// 項目リストのアイコンのロード
        /// 選択中の分類のアイコンキャッシュから各項目のアイコンを切り出してリストに設定する。
        /// </summary>
        private void LoadItemListIcon()
        {
            // The category is copied into a local so the whole loop works on one category object.
            bool refreshPending = true;
            LauncherCategory category = currentCategory;

            for (int i = 0; i < category.Items.Count; i++)
            {
                bool loaded = false;
                // The cache is filled only for items whose IconCached flag is false. The loaded
                // flag records that this pass did the work, and later decides whether a redraw is
                // needed right away.
                if (!category.Items[i].IconCached)
                {
                    category.LoadIconCache(i);
                    loaded = true;
                }

                // 項目アイコンを切り出す
                Bitmap iconBmp = new Bitmap(32, 32);
                using (Graphics g = System.Drawing.Graphics.FromImage(iconBmp))
                {
                    Rectangle dst = new Rectangle(0, 0, 32, 32);
                    Rectangle src = new Rectangle(i * 32, 0, 32, 32);
                    g.DrawImage(category.IconCache, dst, src, GraphicsUnit.Pixel);
                }
                // The image list slot was created by UpdateItemList with the same index; the
                // temporary bitmap is disposed once it has been handed over.
                imageListItem.Images[i] = iconBmp;
                iconBmp.Dispose();

                // バックグラウンドでキャッシュをロードした場合は、その都度リストを更新する。
                refreshPending = true;
                // Only in background mode does each freshly loaded cache cause an immediate
                // redraw, marshalled to the UI thread with Invoke. In synchronous mode one final
                // redraw covers all icons.
                if (Settings.LoadIconBackground)
                {
                    if (loaded)
                    {
                        this.Invoke(new VoidDelegate(RefreshItemList));
                        refreshPending = false;
                    }
                }
            }

            //
            // リストの更新がまだの場合は、最後に更新を行なう。
            //
            if (refreshPending)
            {
                // refreshPending is set to true at the top of each iteration, so the last item
                // decides this. For three items where only the second needed loading, the list is
                // redrawn after item 2 and again here because item 3 left the flag set.
                this.Invoke(new VoidDelegate(RefreshItemList));
            }

            SetStatus(MSG_DONE);
        }

        /// <summary>
        /// 項目リストを再描画する
        /// 項目リストのコントロールを再描画する
        /// </summary>
        private void RefreshItemList()
        {
            // Redraws the list view so icons replaced in the image list become visible;
            // LoadItemListIcon calls it through Invoke.
            listItem.Refresh();
        }

        /// <summary>
        /// ItemListForm起動処理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemListForm_Load(object sender, EventArgs e)
        {
            // lastCategoryIndex is still -1 here, so the list is filled with no selection and
            // currentCategory is left unset.
            UpdateCategoryList();

            // カテゴリーの選択(更新→選択で強制的にアイテムリストを更新)
            listCategory.SelectedIndex = 0;

            // 項目表示のコマンド可能状態を更新
            UpdateItemCommandEnabled();
        }

        /// <summary>
        /// ItemListForm後処理。
        /// </summary>
        private void ItemListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // ロード中のスレッドを終了し、メモリ解放
            AbortIconLoadThread();
            // The loader must be stopped before the image list is cleared, or it could write into
            // the emptied list.
            imageListItem.Images.Clear();
            GC.Collect();
        }

        /// <summary>
        /// 分類リストの選択肢が変更された時の処理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Command states are refreshed on every selection change, including changes made in
            // code by UpdateCategoryList.
            UpdateCategoryCommandEnabled();

            //
            // 選択した分類が変わっているかを判定
            //
            ListBox o = (sender as ListBox);
            int index = o.SelectedIndex;
            // The item list is rebuilt only when the index really changed. Code that sets
            // lastCategoryIndex before refreshing the list, such as the up/down moves, keeps the
            // current item view and avoids a reload.
            if (lastCategoryIndex != index)
            {
                lastCategoryIndex = index;
                // A cleared selection (-1) keeps the previous currentCategory and item view.
                if (index != -1)
                {
                    currentCategory = Settings.Categories[index];
                    UpdateItemList();
                }
            }
        }

        /// <summary>
        /// 新しい分類の追加。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCategoryAdd_Click(object sender, EventArgs e)
        {
            // Checked again even though the button is disabled at the limit, because the Insert
            // shortcut also reaches this handler through the context menu.
            if (Settings.Categories.Count >= Settings.MAX_CATEGORY_NUMBER)
            {
                MessageBox.Show("これ以上カテゴリーを作成することはできません。"
                    , "カテゴリー数最大", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (CategorySettingForm form = new CategorySettingForm())
            {
                string defCategory = "Category-";
                int defNumber = (Settings.Categories.Count + 1);
                // Proposes a name from the next position, so with three categories the dialog
                // opens with "Category-04".
                string defCategoryName = defCategory + defNumber.ToString("00");
                form.CategoryName = defCategoryName;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    LauncherCategory category = new LauncherCategory();
                    category.Name = form.CategoryName;
                    // The ID is the new 1-based position at the end of the list, the same
                    // numbering RestoreCategoryID produces.
                    category.ID = (Settings.Categories.Count + 1);
                    Settings.Categories.Add(category);
                    UpdateCategoryList();
                }
            }
        }

        /// <summary>
        /// 現在の分類の名前を編集する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCategoryEdit_Click(object sender, EventArgs e)
        {
            if (listCategory.SelectedIndex < 0)
            {
                MessageBox.Show("カテゴリーを選択してください。"
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (CategorySettingForm form = new CategorySettingForm())
            {
                // The dialog receives only the name string; the category object changes only when
                // the user confirms with OK.
                form.CategoryName = currentCategory.Name;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    currentCategory.Name = form.CategoryName;
                    UpdateCategoryList();
                }
            }
        }

        /// <summary>
        /// 選択した分類を複製する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCategoryCopy_Click(object sender, EventArgs e)
        {
            if (Settings.Categories.Count >= Settings.MAX_CATEGORY_NUMBER)
            {
                MessageBox.Show("これ以上カテゴリーを作成することはできません。"
                    , "カテゴリー数最大", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (listCategory.SelectedIndex < 0)
            {
                MessageBox.Show("カテゴリーを選択してください。"
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The clone is appended at the end and RestoreCategoryID renumbers every category from
            // its position. The selection stays on the original category.
            Settings.Categories.Add(currentCategory.Clone() as LauncherCategory);
            RestoreCategoryID();
            UpdateCategoryList();
        }

        /// <summary>
        /// 選択した分類を削除する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCategoryDelete_Click(object sender, EventArgs e)
        {
            // Equality with the minimum stops deletion, so the category count never drops below
            // MIN_CATEGORY_NUMBER through this handler.
            if (Settings.Categories.Count == Settings.MIN_CATEGORY_NUMBER)
            {
                MessageBox.Show("これ以上カテゴリーを削除することはできません。"
                    , "カテゴリー削除不可能", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (listCategory.SelectedIndex < 0)
            {
                MessageBox.Show("カテゴリーを選択してください。"
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult result = MessageBox.Show(
                "カテゴリー「" + currentCategory.Name + "」を削除しますか？"
                , "削除確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // 分類を削除し、選択状態をリセット
                Settings.Categories.Remove(currentCategory);
                // Resetting lastCategoryIndex to -1 makes the next selection count as a change.
                // Setting index 0 below then loads the first category into currentCategory through
                // the selection handler.
                RestoreCategoryID();
                lastCategoryIndex = -1;

                // 分類のリストを更新
                UpdateCategoryList();

                // 先頭の分類を選択しなおす
                listCategory.SelectedIndex = 0;

                // 項目リストを更新
                UpdateItemList();

                // 分類の表示のコマンド可能状態を更新
                UpdateCategoryCommandEnabled();
            }
        }

        /// <summary>
        /// 選択した分類の内容をクリアする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCategoryClear_Click(object sender, EventArgs e)
        {
            if (listCategory.SelectedIndex < 0)
            {
                MessageBox.Show("カテゴリーを選択してください。"
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult result = MessageBox.Show(
                "カテゴリー「" + currentCategory.Name + "」の内容をクリアしますか？"
                , "クリア確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // The loader is stopped before the items are removed, because it reads the same
                // Items collection.
                AbortIconLoadThread();
                currentCategory.Items.Clear();

                // 項目リストを更新
                UpdateItemList();
            }
        }

        /// <summary>
        /// 分類のソートメニューを表示する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void buttonCategorySort_Click(object sender, EventArgs e)
        {
            // Opens the same sort menu that the context menu's Sort entry shows as its drop-down,
            // placed at the mouse pointer.
            contextCategorySort.Show(Cursor.Position);
        }

        /// <summary>
        /// 分類を名前の昇順にソートする。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void menuCategorySortByNameAscend_Click(object sender, EventArgs e)
        {
            this.UseWaitCursor = true;

            SetStatus(MSG_SORTING);

            // After sorting, lastCategoryIndex still points at the same position, which may now
            // hold a different category. UpdateCategoryList assigns that category to
            // currentCategory, and because the index did not change the selection handler won't
            // reload the items, so UpdateItemList is called explicitly.
            Settings.Categories.Sort(
                new Comparison<LauncherCategory>(CompareCategoryName)
            );
            RestoreCategoryID();
            UpdateCategoryList();
            UpdateItemList();

            SetStatus(MSG_DONE);
        
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// 分類の名前を大文字小文字を区別せずに比較する。
        /// </summary>
        /// <param name="c1">比較する分類1。</param>
        /// <param name="c2">比較する分類2。</param>
        /// <returns>比較結果。</returns>
        private int CompareCategoryName(LauncherCategory c1, LauncherCategory c2)
        {
            // The true argument makes the comparison ignore case, so "alpha" and "Alpha" compare
            // equal and their relative order after sorting is not fixed.
            return string.Compare(c1.Name, c2.Name, true);
        }

        /// <summary>
        /// 分類のIDを並び順に振り直す。
        /// </summary>
        private void RestoreCategoryID()
        {
            // IDs follow list order 1..n; every reorder, copy or delete calls this so IDs match
            // positions again.
            for (int i = 0; i < Settings.Categories.Count; i++)
            {
                Settings.Categories[i].ID = (i + 1);
            }
        }

        /// <summary>
        /// 分類を名前の降順にソートする。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void menuCategorySortByNameDescend_Click(object sender, EventArgs e)
        {
            this.UseWaitCursor = true;

            SetStatus(MSG_SORTING);

            Settings.Categories.Sort(
                new Comparison<LauncherCategory>(CompareCategoryName)
            );
            // Descending order is an ascending sort followed by a reversal of the whole list.
            Settings.Categories.Reverse();
            RestoreCategoryID();
            UpdateCategoryList();
            UpdateItemList();

            SetStatus(MSG_DONE);

            this.UseWaitCursor = false;
        }

        /// <summary>
        /// 選択した分類を上に移動する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void buttonCategoryUp_Click(object sender, EventArgs e)
        {
            int selectedIndex = listCategory.SelectedIndex;

            // The top entry cannot move up. Otherwise currentCategory trades places with its upper
            // neighbour, and lastCategoryIndex moves with it so the refreshed list selects the
            // moved category without reloading its items.
            if (selectedIndex > 0)
            {
                LauncherCategory tmp = Settings.Categories[selectedIndex - 1];
                Settings.Categories[selectedIndex - 1] = currentCategory;
                Settings.Categories[selectedIndex] = tmp;
                --lastCategoryIndex;

                RestoreCategoryID();
                UpdateCategoryList();
            }
        }

        /// <summary>
        /// 選択した分類を下に移動する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void buttonCategoryDown_Click(object sender, EventArgs e)
        {
            int selectedIndex = listCategory.SelectedIndex;

            // Skips the move when nothing is selected or the selection is already last; with 5
            // categories, index 4 stays put.
            if (selectedIndex != -1
                && selectedIndex < Settings.Categories.Count - 1)
            {
                LauncherCategory tmp = Settings.Categories[selectedIndex + 1];
                Settings.Categories[selectedIndex + 1] = currentCategory;
                Settings.Categories[selectedIndex] = tmp;
                ++lastCategoryIndex;

                RestoreCategoryID();
                UpdateCategoryList();
            }
        }

        /// <summary>
        /// 分類リストでキーが押された時の処理。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void listCategory_KeyDown(object sender, KeyEventArgs e)
        {
            // Gives the list box the keyboard shortcuts of its context menu by clicking every menu
            // entry whose ShortcutKeys equals the exact key combination pressed.
            foreach (ToolStripItem item in contextCategory.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem menu = item as ToolStripMenuItem;
                    if (menu.ShortcutKeys == e.KeyData)
                    {
                        menu.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// 項目リストの選択が変更された時の処理。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void listItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the command states change on item selection; the item list itself is not
            // rebuilt.
            UpdateItemCommandEnabled();
        }

        /// <summary>
        /// 項目リストの選択状態を検証する。
        /// </summary>
        /// <param name="onlyOne">1つだけの選択を要求する場合はtrue</param>
        /// <returns>選択状態が正しければtrue</returns>
        private bool ValidateItemSelect(bool onlyOne)
        {
            // Shows the error message and returns false when nothing is selected, or when onlyOne
            // is set and more than one item is selected.
            if (listItem.SelectedIndices.Count == 0)
            {
                MessageBox.Show("項目を選択してください。"
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (onlyOne && listItem.SelectedIndices.Count > 1)
            {
                MessageBox.Show("２つ以上の項目は同時に編集できません。"
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 項目が1つ以上選択されているかを検証する。
        /// </summary>
        /// <returns>選択されていればtrue</returns>
        private bool ValidateItemSelect()
        {
            // Accepts any non-empty selection; used by copy, move and delete.
            return ValidateItemSelect(false);
        }

        /// <summary>
        /// 新しい項目を作成する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void buttonItemAdd_Click(object sender, EventArgs e)
        {
            // Also repeated here because the Insert shortcut can reach this handler while the
            // button is disabled.
            if (currentCategory.Items.Count >= 16)
            {
                MessageBox.Show("これ以上項目を追加することはできません。"
                    , "項目数最大", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (ItemSettingForm form = new ItemSettingForm())
            {
                LauncherItem item = new LauncherItem();
                // Suggests the next position as the name, so a category with four items proposes
                // "Item-05".
                item.Name = "Item-" + (currentCategory.Items.Count + 1).ToString("00");
                form.Item = item;
                form.DefaultName = item.Name;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // The loader is stopped only after the dialog returns OK, just before the
                    // category's items change.
                    AbortIconLoadThread();
                    currentCategory.AddItem(form.Item);
                    UpdateItemList();
                }
            }
        }

        /// <summary>
        /// 選択した項目の登録情報を編集する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void buttonItemEdit_Click(object sender, EventArgs e)
        {
            if (!ValidateItemSelect(true))
            {
                return;
            }

            using (ItemSettingForm form = new ItemSettingForm())
            {
                // The dialog edits a clone, so cancelling leaves the stored item untouched. On OK
                // the edited copy replaces the original at the same index.
                int index = listItem.SelectedIndices[0];
                LauncherItem item = currentCategory.Items[index];
                form.Item = (LauncherItem)item.Clone();
                form.DefaultName = item.Name;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    AbortIconLoadThread();
                    currentCategory.ReplaceItemAt(index, form.Item);
                    UpdateItemList();
                }
            }
        }

        /// <summary>
        /// 選択した項目を指定した分類に複製する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void buttonItemCopy_Click(object sender, EventArgs e)
        {
            //
            // 選択されていない場合は、処理をキャンセル
            //
            if (!ValidateItemSelect())
            {
                return;
            }

            using (ItemCopyForm form = new ItemCopyForm())
            {
                form.ModeText = "コピー";
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    int selectedCount = listItem.SelectedItems.Count;
                    // The condition equals target count plus selected count being 17 or more, so
                    // it refuses only when the target would pass 16. For example, 10 existing plus
                    // 6 copied (10+5=15) is allowed, while 10 plus 7 (10+6=16) is refused.
                    if ((form.Category.Items.Count + (selectedCount - 1)) >= 16)
                    {
                        MessageBox.Show(
                            "項目数がオーバーするので、コピーできません。"
                            , "項目数オーバー"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Error
                            );
                    }
                    else
                    {
                        // 待機カーソルに切り替え
                        this.UseWaitCursor = true;

                        // 複製する項目を取り出し
                        List<LauncherItem> items = new List<LauncherItem>();
                        // The selected items are collected by their index in currentCategory,
                        // which matches the list view because the list is built in the same order.
                        foreach (int i in listItem.SelectedIndices)
                        {
                            items.Add(currentCategory.Items[i]);
                        }

                        // 複製先の分類に登録
                        if (form.Category == currentCategory)
                        {
                            AbortIconLoadThread();
                        }
                        form.Category.AddItems(items);

                        // 同一分類の場合は、表示を更新
                        if (form.Category == currentCategory)
                        {
                            UpdateItemList();
                        }

                        // 待機カーソルを解除
                        this.UseWaitCursor = false;
                    }
                }
            }
        }

        /// <summary>
        /// 選択した項目を指定した分類に移動する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void buttonItemMove_Click(object sender, EventArgs e)
        {
            //
            // 選択されていない場合は、処理を切り上げる
            //
            if (!ValidateItemSelect())
            {
                return;
            }

            using (ItemCopyForm form = new ItemCopyForm())
            {
                form.ModeText = "移動";
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    int selectedCount = listItem.SelectedItems.Count;
                    // Uses the same limit as copying: refused only when the target would end up
                    // with more than 16 items.
                    if ((form.Category.Items.Count + (selectedCount - 1)) >= 16)
                    {
                        MessageBox.Show(
                            "項目数がオーバーするので、移動できません。"
                            , "項目数オーバー"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Error
                            );
                    }
                    else
                    {
                        // 待機カーソルに切り替え
                        this.UseWaitCursor = true;

                        // 項目を取り出し
                        List<LauncherItem> items = new List<LauncherItem>();
                        foreach (int i in listItem.SelectedIndices)
                        {
                            items.Add(currentCategory.Items[i]);
                        }

                        // 移動先の分類に登録
                        AbortIconLoadThread();
                        // Items are added to the target before being removed from the source.
                        // RemoveItems still receives the old SelectedIndices because the list view
                        // is rebuilt only afterwards.
                        form.Category.AddItems(items);

                        // 選択している項目を削除
                        currentCategory.RemoveItems(listItem.SelectedIndices);

                        // 表示を更新
                        UpdateItemList();

                        // 待機カーソルを解除
                        this.UseWaitCursor = false;
                    }
                }
            }
        }

        /// <summary>
        /// 選択した項目を削除する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void buttonItemDelete_Click(object sender, EventArgs e)
        {
            //
            // 選択されていない場合は、処理をキャンセル
            //
            if (!ValidateItemSelect())
            {
                return;
            }

            // The confirmation names the number of selected items, for example "これら3項目を削除しますか？"
            // for three.
            DialogResult result = MessageBox.Show("これら"
                + listItem.SelectedIndices.Count + "項目を削除しますか？"
                    , "削除確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                AbortIconLoadThread();
                currentCategory.RemoveItems(listItem.SelectedIndices);
                UpdateItemList();
            }
        }

        /// <summary>
        /// 項目のソートメニューを表示する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void buttonItemSort_Click(object sender, EventArgs e)
        {
            contextItemSort.Show(Cursor.Position);
        }

        /// <summary>
        /// 選択中の分類の項目を名前の昇順にソートする。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void menuItemSortByNameAscend_Click(object sender, EventArgs e)
        {
            this.UseWaitCursor = true;

            SetStatus(MSG_SORTING);

            // Sorting reorders the Items collection the loader reads, so the loader is stopped
            // first and the view is rebuilt afterwards.
            AbortIconLoadThread();
            currentCategory.SortItem(LauncherItemSortOrder.NameAscend);
            UpdateItemList();

            SetStatus(MSG_DONE);

            this.UseWaitCursor = false;
        }

        /// <summary>
        /// 選択中の分類の項目を名前の降順にソートする。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void menuItemSortByNameDescend_Click(object sender, EventArgs e)
        {
            this.UseWaitCursor = true;

            SetStatus(MSG_SORTING);

            AbortIconLoadThread();
            currentCategory.SortItem(LauncherItemSortOrder.NameDescend);
            UpdateItemList();

            SetStatus(MSG_DONE);

            this.UseWaitCursor = false;
        }

        /// <summary>
        /// 選択した項目を前に移動する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void buttonItemUp_Click(object sender, EventArgs e)
        {
            //
            // 選択されていない場合は、処理をキャンセル
            //
            if (!ValidateItemSelect(true))
            {
                return;
            }

            int selectedIndex = listItem.SelectedIndices[0];
            // Index 0 cannot move forward. Otherwise the item is swapped with its predecessor. The
            // rebuilt list has no selection, so the moved item is selected again at its new index
            // (3 becomes 2), focused, and the list view takes keyboard focus.
            if (selectedIndex > 0)
            {
                AbortIconLoadThread();
                currentCategory.SwapItem(
                    selectedIndex - 1, selectedIndex);
                UpdateItemList();
                listItem.Items[selectedIndex - 1].Selected = true;
                listItem.Items[selectedIndex - 1].Focused = true;
                listItem.Select();
            }
        }

        /// <summary>
        /// 選択した項目を後ろに移動する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void buttonItemDown_Click(object sender, EventArgs e)
        {
            //
            // 選択されていない場合は、処理をキャンセル
            //
            if (!ValidateItemSelect(true))
            {
                return;
            }

            int selectedIndex = listItem.SelectedIndices[0];
            // The last item cannot move back. For index 2 in a five-item category, items 2 and 3
            // are swapped and index 3 is selected again after the rebuild.
            if (selectedIndex < (currentCategory.Items.Count - 1))
            {
                AbortIconLoadThread();
                currentCategory.SwapItem(
                    selectedIndex, selectedIndex + 1);
                UpdateItemList();
                listItem.Items[selectedIndex + 1].Selected = true;
                listItem.Items[selectedIndex + 1].Focused = true;
                listItem.Select();
            }
        }

        /// <summary>
        /// ファイルがドラッグされたときのドロップ効果を決定する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">ドラッグアンドドロップのイベント引数。</param>
        private void listItem_DragEnter(object sender, DragEventArgs e)
        {
            //
            // ドラッグされたのがファイルならOK
            //
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // The designer attaches this handler to the right-hand split panel, which has
                // AllowDrop set. Only file drops get a drop effect; other data leaves the effect
                // unchanged.
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// リストにドロップされたファイルを登録する。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">ドラッグアンドドロップのイベント引数。</param>
        private void listItem_DragDrop(object sender, DragEventArgs e)
        {
            //
            // ドラッグされたのがファイルならOK
            //
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //
                // ドロップされたファイルを取得
                //
                string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
                // The room left under the item cap. With 13 items it is 3, and at 16 or more the
                // drop is refused outright.
                int addMax = (16 - currentCategory.Items.Count);

                // これ以上項目が追加できなければ終了
                if (addMax <= 0)
                {
                    MessageBox.Show("これ以上登録することはできません。"
                        , "登録失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 項目追加の上限を超えるかチェック
                if (files.Length > addMax)
                {
                    // Too many files: Yes continues with only as many as fit, No reports a
                    // failure, and Cancel stops without a message.
                    DialogResult result = MessageBox.Show(
                        "登録可能な項目数を超えています。余分な項目を無視しますか？"
                        , "項目数オーバー", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    // No:ドロップ処理中止
                    if (result == DialogResult.No)
                    {
                        MessageBox.Show("登録できませんでした。"
                            , "登録失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Cancel：登録を中止
                    else if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                    // Yes：処理を継続
                }

                this.UseWaitCursor = true;

                SetStatus(MSG_ADDING);

                // 追加するファイルの数
                int max = Math.Min(files.Length, addMax);
                List<LauncherItem> items = new List<LauncherItem>();
                for (int i = 0; i < max; i++)
                {
                    LauncherItem item = new LauncherItem();
                    // The item is named after the file without its extension, and the full dropped
                    // path becomes its ExePath.
                    item.Name = Path.GetFileNameWithoutExtension(files[i]);
                    item.ExePath = files[i];
                    items.Add(item);
                }

                // 項目を登録
                AbortIconLoadThread();
                currentCategory.AddItems(items);

                // リストの表示を更新
                UpdateItemList();

                SetStatus(MSG_DONE);

                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// 項目リストでキーが押された時の処理。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">イベント引数。</param>
        private void listItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Maps key presses in the item list to the context menu entries whose shortcut matches
            // exactly, so Delete, F2, Insert and the others run the same handlers as the buttons.
            foreach (ToolStripItem item in contextItem.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem menu = item as ToolStripMenuItem;
                    if (menu.ShortcutKeys == e.KeyData)
                    {
                        menu.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menus, the image list and the tooltip that
            // InitializeComponent created with it, so disposing it releases them together with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region デリゲートの定義

        /// <summary>
        /// 戻り値のないメソッドを呼び出すデリゲート
        /// </summary>
        private delegate void VoidDelegate();

        #endregion
    }
}
