namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
    partial class ItemListForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupCategories = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelCategoryCount = new System.Windows.Forms.Label();
            this.listCategory = new System.Windows.Forms.ListBox();
            this.contextCategory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCategoryAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCategoryEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCategorySep0 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCategoryCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCategoryDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCategoryClear = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCategorySep1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCategorySort = new System.Windows.Forms.ToolStripMenuItem();
            this.contextCategorySort = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCategorySortByNameAscend = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCategorySortByNameDescend = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCategoryUp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCategoryDown = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCategoryAdd = new System.Windows.Forms.Button();
            this.buttonCategoryEdit = new System.Windows.Forms.Button();
            this.buttonCategoryCopy = new System.Windows.Forms.Button();
            this.buttonCategoryDelete = new System.Windows.Forms.Button();
            this.buttonCategoryClear = new System.Windows.Forms.Button();
            this.buttonCategorySort = new System.Windows.Forms.Button();
            this.buttonCategoryUp = new System.Windows.Forms.Button();
            this.buttonCategoryDown = new System.Windows.Forms.Button();
            this.groupItems = new System.Windows.Forms.GroupBox();
            this.tableItemList = new System.Windows.Forms.TableLayoutPanel();
            this.listItem = new System.Windows.Forms.ListView();
            this.contextItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSep0 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemMove = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemSort = new System.Windows.Forms.ToolStripMenuItem();
            this.contextItemSort = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemSortByNameAscend = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSortByNameDescend = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemUp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDown = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListItem = new System.Windows.Forms.ImageList(this.components);
            this.flowItemListCommands = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonItemAdd = new System.Windows.Forms.Button();
            this.buttonItemEdit = new System.Windows.Forms.Button();
            this.buttonItemCopy = new System.Windows.Forms.Button();
            this.buttonItemMove = new System.Windows.Forms.Button();
            this.buttonItemDelete = new System.Windows.Forms.Button();
            this.buttonItemSort = new System.Windows.Forms.Button();
            this.buttonItemForward = new System.Windows.Forms.Button();
            this.buttonItemBackward = new System.Windows.Forms.Button();
            this.labelItemCount = new System.Windows.Forms.Label();
            this.statusItemList = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTipItemForm = new System.Windows.Forms.ToolTip(this.components);
            this.splitItemList = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.groupCategories.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.contextCategory.SuspendLayout();
            this.contextCategorySort.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupItems.SuspendLayout();
            this.tableItemList.SuspendLayout();
            this.contextItem.SuspendLayout();
            this.contextItemSort.SuspendLayout();
            this.flowItemListCommands.SuspendLayout();
            this.splitItemList.Panel1.SuspendLayout();
            this.splitItemList.Panel2.SuspendLayout();
            this.splitItemList.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(424, 357);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(328, 357);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 24);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // groupCategories
            // 
            this.groupCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCategories.Controls.Add(this.tableLayoutPanel1);
            this.groupCategories.Location = new System.Drawing.Point(8, 8);
            this.groupCategories.Name = "groupCategories";
            this.groupCategories.Size = new System.Drawing.Size(184, 328);
            this.groupCategories.TabIndex = 3;
            this.groupCategories.TabStop = false;
            this.groupCategories.Text = "カテゴリー";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelCategoryCount, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.listCategory, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(168, 304);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelCategoryCount
            // 
            this.labelCategoryCount.AutoSize = true;
            this.labelCategoryCount.Location = new System.Drawing.Point(3, 0);
            this.labelCategoryCount.Name = "labelCategoryCount";
            this.labelCategoryCount.Size = new System.Drawing.Size(23, 12);
            this.labelCategoryCount.TabIndex = 0;
            this.labelCategoryCount.Text = "x/x";
            this.toolTipItemForm.SetToolTip(this.labelCategoryCount, "登録しているカテゴリーの数です。\r\n　登録数/最大数");
            // 
            // listCategory
            // 
            this.listCategory.ContextMenuStrip = this.contextCategory;
            this.listCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listCategory.FormattingEnabled = true;
            this.listCategory.IntegralHeight = false;
            this.listCategory.ItemHeight = 12;
            this.listCategory.Location = new System.Drawing.Point(3, 15);
            this.listCategory.Name = "listCategory";
            this.listCategory.Size = new System.Drawing.Size(162, 160);
            this.listCategory.TabIndex = 1;
            this.listCategory.SelectedIndexChanged += new System.EventHandler(this.listCategory_SelectedIndexChanged);
            this.listCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listCategory_KeyDown);
            // 
            // contextCategory
            // 
            this.contextCategory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCategoryAdd,
            this.menuCategoryEdit,
            this.menuCategorySep0,
            this.menuCategoryCopy,
            this.menuCategoryDelete,
            this.menuCategoryClear,
            this.menuCategorySep1,
            this.menuCategorySort,
            this.menuCategoryUp,
            this.menuCategoryDown});
            this.contextCategory.Name = "contextCategory";
            this.contextCategory.Size = new System.Drawing.Size(182, 192);
            // 
            // menuCategoryAdd
            // 
            this.menuCategoryAdd.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.NewFolderHS;
            this.menuCategoryAdd.Name = "menuCategoryAdd";
            this.menuCategoryAdd.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.menuCategoryAdd.Size = new System.Drawing.Size(181, 22);
            this.menuCategoryAdd.Text = "追加(&A)...";
            this.menuCategoryAdd.Click += new System.EventHandler(this.buttonCategoryAdd_Click);
            // 
            // menuCategoryEdit
            // 
            this.menuCategoryEdit.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.EditInformationHS;
            this.menuCategoryEdit.Name = "menuCategoryEdit";
            this.menuCategoryEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.menuCategoryEdit.Size = new System.Drawing.Size(181, 22);
            this.menuCategoryEdit.Text = "編集(&E)...";
            this.menuCategoryEdit.Click += new System.EventHandler(this.buttonCategoryEdit_Click);
            // 
            // menuCategorySep0
            // 
            this.menuCategorySep0.Name = "menuCategorySep0";
            this.menuCategorySep0.Size = new System.Drawing.Size(178, 6);
            // 
            // menuCategoryCopy
            // 
            this.menuCategoryCopy.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.CopyFolderHS;
            this.menuCategoryCopy.Name = "menuCategoryCopy";
            this.menuCategoryCopy.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.menuCategoryCopy.Size = new System.Drawing.Size(181, 22);
            this.menuCategoryCopy.Text = "コピー(&C)";
            this.menuCategoryCopy.Click += new System.EventHandler(this.buttonCategoryCopy_Click);
            // 
            // menuCategoryDelete
            // 
            this.menuCategoryDelete.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.DeleteFolderHS;
            this.menuCategoryDelete.Name = "menuCategoryDelete";
            this.menuCategoryDelete.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Shift)));
            this.menuCategoryDelete.Size = new System.Drawing.Size(181, 22);
            this.menuCategoryDelete.Text = "削除(&D)";
            this.menuCategoryDelete.Click += new System.EventHandler(this.buttonCategoryDelete_Click);
            // 
            // menuCategoryClear
            // 
            this.menuCategoryClear.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.VSFolder_closed_virtual;
            this.menuCategoryClear.Name = "menuCategoryClear";
            this.menuCategoryClear.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.menuCategoryClear.Size = new System.Drawing.Size(181, 22);
            this.menuCategoryClear.Text = "クリア(&L)";
            this.menuCategoryClear.Click += new System.EventHandler(this.buttonCategoryClear_Click);
            // 
            // menuCategorySep1
            // 
            this.menuCategorySep1.Name = "menuCategorySep1";
            this.menuCategorySep1.Size = new System.Drawing.Size(178, 6);
            // 
            // menuCategorySort
            // 
            this.menuCategorySort.DropDown = this.contextCategorySort;
            this.menuCategorySort.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.SortHS;
            this.menuCategorySort.Name = "menuCategorySort";
            this.menuCategorySort.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.menuCategorySort.Size = new System.Drawing.Size(181, 22);
            this.menuCategorySort.Text = "ソート(&S)";
            // 
            // contextCategorySort
            // 
            this.contextCategorySort.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCategorySortByNameAscend,
            this.menuCategorySortByNameDescend});
            this.contextCategorySort.Name = "contextCategorySort";
            this.contextCategorySort.OwnerItem = this.menuCategorySort;
            this.contextCategorySort.Size = new System.Drawing.Size(141, 48);
            // 
            // menuCategorySortByNameAscend
            // 
            this.menuCategorySortByNameAscend.Name = "menuCategorySortByNameAscend";
            this.menuCategorySortByNameAscend.Size = new System.Drawing.Size(140, 22);
            this.menuCategorySortByNameAscend.Text = "名前: 昇順(&A)";
            this.menuCategorySortByNameAscend.Click += new System.EventHandler(this.menuCategorySortByNameAscend_Click);
            // 
            // menuCategorySortByNameDescend
            // 
            this.menuCategorySortByNameDescend.Name = "menuCategorySortByNameDescend";
            this.menuCategorySortByNameDescend.Size = new System.Drawing.Size(140, 22);
            this.menuCategorySortByNameDescend.Text = "名前: 降順(&D)";
            this.menuCategorySortByNameDescend.Click += new System.EventHandler(this.menuCategorySortByNameDescend_Click);
            // 
            // menuCategoryUp
            // 
            this.menuCategoryUp.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveUp;
            this.menuCategoryUp.Name = "menuCategoryUp";
            this.menuCategoryUp.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Alt)));
            this.menuCategoryUp.Size = new System.Drawing.Size(181, 22);
            this.menuCategoryUp.Text = "上へ(&U)";
            this.menuCategoryUp.Click += new System.EventHandler(this.buttonCategoryUp_Click);
            // 
            // menuCategoryDown
            // 
            this.menuCategoryDown.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveDown;
            this.menuCategoryDown.Name = "menuCategoryDown";
            this.menuCategoryDown.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.menuCategoryDown.Size = new System.Drawing.Size(181, 22);
            this.menuCategoryDown.Text = "下へ(&W)";
            this.menuCategoryDown.Click += new System.EventHandler(this.buttonCategoryDown_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.buttonCategoryAdd);
            this.flowLayoutPanel1.Controls.Add(this.buttonCategoryEdit);
            this.flowLayoutPanel1.Controls.Add(this.buttonCategoryCopy);
            this.flowLayoutPanel1.Controls.Add(this.buttonCategoryDelete);
            this.flowLayoutPanel1.Controls.Add(this.buttonCategoryClear);
            this.flowLayoutPanel1.Controls.Add(this.buttonCategorySort);
            this.flowLayoutPanel1.Controls.Add(this.buttonCategoryUp);
            this.flowLayoutPanel1.Controls.Add(this.buttonCategoryDown);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 181);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(162, 120);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // buttonCategoryAdd
            // 
            this.buttonCategoryAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCategoryAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCategoryAdd.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.NewFolderHS;
            this.buttonCategoryAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonCategoryAdd.Name = "buttonCategoryAdd";
            this.buttonCategoryAdd.Size = new System.Drawing.Size(72, 24);
            this.buttonCategoryAdd.TabIndex = 2;
            this.buttonCategoryAdd.Text = "追加...";
            this.buttonCategoryAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonCategoryAdd, "新しいカテゴリーを作成します。");
            this.buttonCategoryAdd.UseVisualStyleBackColor = true;
            this.buttonCategoryAdd.Click += new System.EventHandler(this.buttonCategoryAdd_Click);
            // 
            // buttonCategoryEdit
            // 
            this.buttonCategoryEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCategoryEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCategoryEdit.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.EditInformationHS;
            this.buttonCategoryEdit.Location = new System.Drawing.Point(81, 3);
            this.buttonCategoryEdit.Name = "buttonCategoryEdit";
            this.buttonCategoryEdit.Size = new System.Drawing.Size(72, 24);
            this.buttonCategoryEdit.TabIndex = 3;
            this.buttonCategoryEdit.Text = "編集...";
            this.buttonCategoryEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonCategoryEdit, "選択したカテゴリーの登録情報を編集します。");
            this.buttonCategoryEdit.UseVisualStyleBackColor = true;
            this.buttonCategoryEdit.Click += new System.EventHandler(this.buttonCategoryEdit_Click);
            // 
            // buttonCategoryCopy
            // 
            this.buttonCategoryCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCategoryCopy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCategoryCopy.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.CopyFolderHS;
            this.buttonCategoryCopy.Location = new System.Drawing.Point(3, 33);
            this.buttonCategoryCopy.Name = "buttonCategoryCopy";
            this.buttonCategoryCopy.Size = new System.Drawing.Size(72, 24);
            this.buttonCategoryCopy.TabIndex = 4;
            this.buttonCategoryCopy.Text = "コピー";
            this.buttonCategoryCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonCategoryCopy, "選択したカテゴリーを複製します。");
            this.buttonCategoryCopy.UseVisualStyleBackColor = true;
            this.buttonCategoryCopy.Click += new System.EventHandler(this.buttonCategoryCopy_Click);
            // 
            // buttonCategoryDelete
            // 
            this.buttonCategoryDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCategoryDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCategoryDelete.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.DeleteFolderHS;
            this.buttonCategoryDelete.Location = new System.Drawing.Point(81, 33);
            this.buttonCategoryDelete.Name = "buttonCategoryDelete";
            this.buttonCategoryDelete.Size = new System.Drawing.Size(72, 24);
            this.buttonCategoryDelete.TabIndex = 5;
            this.buttonCategoryDelete.Text = "削除";
            this.buttonCategoryDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonCategoryDelete, "選択したカテゴリーを削除します。");
            this.buttonCategoryDelete.UseVisualStyleBackColor = true;
            this.buttonCategoryDelete.Click += new System.EventHandler(this.buttonCategoryDelete_Click);
            // 
            // buttonCategoryClear
            // 
            this.buttonCategoryClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCategoryClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCategoryClear.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.VSFolder_closed_virtual;
            this.buttonCategoryClear.Location = new System.Drawing.Point(3, 63);
            this.buttonCategoryClear.Name = "buttonCategoryClear";
            this.buttonCategoryClear.Size = new System.Drawing.Size(72, 24);
            this.buttonCategoryClear.TabIndex = 6;
            this.buttonCategoryClear.Text = "クリア";
            this.buttonCategoryClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonCategoryClear, "選択したカテゴリー内のすべての\r\n項目を削除します。");
            this.buttonCategoryClear.UseVisualStyleBackColor = true;
            this.buttonCategoryClear.Click += new System.EventHandler(this.buttonCategoryClear_Click);
            // 
            // buttonCategorySort
            // 
            this.buttonCategorySort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCategorySort.ContextMenuStrip = this.contextCategorySort;
            this.buttonCategorySort.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCategorySort.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.SortHS;
            this.buttonCategorySort.Location = new System.Drawing.Point(81, 63);
            this.buttonCategorySort.Name = "buttonCategorySort";
            this.buttonCategorySort.Size = new System.Drawing.Size(72, 24);
            this.buttonCategorySort.TabIndex = 7;
            this.buttonCategorySort.Text = "ソート";
            this.buttonCategorySort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonCategorySort, "カテゴリーをソートします。");
            this.buttonCategorySort.UseVisualStyleBackColor = true;
            this.buttonCategorySort.Click += new System.EventHandler(this.buttonCategorySort_Click);
            // 
            // buttonCategoryUp
            // 
            this.buttonCategoryUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCategoryUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCategoryUp.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveUp;
            this.buttonCategoryUp.Location = new System.Drawing.Point(3, 93);
            this.buttonCategoryUp.Name = "buttonCategoryUp";
            this.buttonCategoryUp.Size = new System.Drawing.Size(72, 24);
            this.buttonCategoryUp.TabIndex = 8;
            this.buttonCategoryUp.Text = "上へ";
            this.buttonCategoryUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonCategoryUp, "選択したカテゴリーを上に移動させます。");
            this.buttonCategoryUp.UseVisualStyleBackColor = true;
            this.buttonCategoryUp.Click += new System.EventHandler(this.buttonCategoryUp_Click);
            // 
            // buttonCategoryDown
            // 
            this.buttonCategoryDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCategoryDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCategoryDown.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveDown;
            this.buttonCategoryDown.Location = new System.Drawing.Point(81, 93);
            this.buttonCategoryDown.Name = "buttonCategoryDown";
            this.buttonCategoryDown.Size = new System.Drawing.Size(72, 24);
            this.buttonCategoryDown.TabIndex = 9;
            this.buttonCategoryDown.Text = "下へ";
            this.buttonCategoryDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonCategoryDown, "選択したカテゴリーを下に移動させます。");
            this.buttonCategoryDown.UseVisualStyleBackColor = true;
            this.buttonCategoryDown.Click += new System.EventHandler(this.buttonCategoryDown_Click);
            // 
            // groupItems
            // 
            this.groupItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupItems.Controls.Add(this.tableItemList);
            this.groupItems.Location = new System.Drawing.Point(8, 8);
            this.groupItems.Name = "groupItems";
            this.groupItems.Size = new System.Drawing.Size(284, 328);
            this.groupItems.TabIndex = 4;
            this.groupItems.TabStop = false;
            this.groupItems.Text = "登録項目";
            // 
            // tableItemList
            // 
            this.tableItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableItemList.ColumnCount = 1;
            this.tableItemList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableItemList.Controls.Add(this.listItem, 0, 1);
            this.tableItemList.Controls.Add(this.flowItemListCommands, 0, 2);
            this.tableItemList.Controls.Add(this.labelItemCount, 0, 0);
            this.tableItemList.Location = new System.Drawing.Point(8, 16);
            this.tableItemList.Name = "tableItemList";
            this.tableItemList.RowCount = 3;
            this.tableItemList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableItemList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableItemList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableItemList.Size = new System.Drawing.Size(268, 304);
            this.tableItemList.TabIndex = 0;
            // 
            // listItem
            // 
            this.listItem.ContextMenuStrip = this.contextItem;
            this.listItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listItem.HideSelection = false;
            this.listItem.LargeImageList = this.imageListItem;
            this.listItem.Location = new System.Drawing.Point(3, 15);
            this.listItem.Name = "listItem";
            this.listItem.Size = new System.Drawing.Size(262, 190);
            this.listItem.TabIndex = 2;
            this.listItem.UseCompatibleStateImageBehavior = false;
            this.listItem.SelectedIndexChanged += new System.EventHandler(this.listItem_SelectedIndexChanged);
            this.listItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listItem_KeyDown);
            // 
            // contextItem
            // 
            this.contextItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemEdit,
            this.menuItemSep0,
            this.menuItemCopy,
            this.menuItemMove,
            this.menuItemDelete,
            this.menuItemSep1,
            this.menuItemSort,
            this.menuItemUp,
            this.menuItemDown});
            this.contextItem.Name = "contextItem";
            this.contextItem.Size = new System.Drawing.Size(164, 192);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.NewDocumentHS;
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.menuItemAdd.Size = new System.Drawing.Size(163, 22);
            this.menuItemAdd.Text = "追加(&A)...";
            this.menuItemAdd.Click += new System.EventHandler(this.buttonItemAdd_Click);
            // 
            // menuItemEdit
            // 
            this.menuItemEdit.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.EditInformationHS;
            this.menuItemEdit.Name = "menuItemEdit";
            this.menuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.menuItemEdit.Size = new System.Drawing.Size(163, 22);
            this.menuItemEdit.Text = "編集(&E)...";
            this.menuItemEdit.Click += new System.EventHandler(this.buttonItemEdit_Click);
            // 
            // menuItemSep0
            // 
            this.menuItemSep0.Name = "menuItemSep0";
            this.menuItemSep0.Size = new System.Drawing.Size(160, 6);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.CopyHS;
            this.menuItemCopy.Name = "menuItemCopy";
            this.menuItemCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.menuItemCopy.Size = new System.Drawing.Size(163, 22);
            this.menuItemCopy.Text = "コピー(&C)...";
            this.menuItemCopy.Click += new System.EventHandler(this.buttonItemCopy_Click);
            // 
            // menuItemMove
            // 
            this.menuItemMove.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveToFolderHS;
            this.menuItemMove.Name = "menuItemMove";
            this.menuItemMove.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.menuItemMove.Size = new System.Drawing.Size(163, 22);
            this.menuItemMove.Text = "移動(&M)...";
            this.menuItemMove.Click += new System.EventHandler(this.buttonItemMove_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.DeleteHS;
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.menuItemDelete.Size = new System.Drawing.Size(163, 22);
            this.menuItemDelete.Text = "削除(&D)";
            this.menuItemDelete.Click += new System.EventHandler(this.buttonItemDelete_Click);
            // 
            // menuItemSep1
            // 
            this.menuItemSep1.Name = "menuItemSep1";
            this.menuItemSep1.Size = new System.Drawing.Size(160, 6);
            // 
            // menuItemSort
            // 
            this.menuItemSort.DropDown = this.contextItemSort;
            this.menuItemSort.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.SortHS;
            this.menuItemSort.Name = "menuItemSort";
            this.menuItemSort.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.menuItemSort.Size = new System.Drawing.Size(163, 22);
            this.menuItemSort.Text = "ソート(&S)";
            // 
            // contextItemSort
            // 
            this.contextItemSort.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSortByNameAscend,
            this.menuItemSortByNameDescend});
            this.contextItemSort.Name = "contextItemSort";
            this.contextItemSort.OwnerItem = this.menuItemSort;
            this.contextItemSort.Size = new System.Drawing.Size(141, 48);
            // 
            // menuItemSortByNameAscend
            // 
            this.menuItemSortByNameAscend.Name = "menuItemSortByNameAscend";
            this.menuItemSortByNameAscend.Size = new System.Drawing.Size(140, 22);
            this.menuItemSortByNameAscend.Text = "名前: 昇順(&A)";
            this.menuItemSortByNameAscend.Click += new System.EventHandler(this.menuItemSortByNameAscend_Click);
            // 
            // menuItemSortByNameDescend
            // 
            this.menuItemSortByNameDescend.Name = "menuItemSortByNameDescend";
            this.menuItemSortByNameDescend.Size = new System.Drawing.Size(140, 22);
            this.menuItemSortByNameDescend.Text = "名前: 降順(&D)";
            this.menuItemSortByNameDescend.Click += new System.EventHandler(this.menuItemSortByNameDescend_Click);
            // 
            // menuItemUp
            // 
            this.menuItemUp.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveUp;
            this.menuItemUp.Name = "menuItemUp";
            this.menuItemUp.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Alt)));
            this.menuItemUp.Size = new System.Drawing.Size(163, 22);
            this.menuItemUp.Text = "上へ(&U)";
            this.menuItemUp.Click += new System.EventHandler(this.buttonItemUp_Click);
            // 
            // menuItemDown
            // 
            this.menuItemDown.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveDown;
            this.menuItemDown.Name = "menuItemDown";
            this.menuItemDown.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.menuItemDown.Size = new System.Drawing.Size(163, 22);
            this.menuItemDown.Text = "下へ(&W)";
            this.menuItemDown.Click += new System.EventHandler(this.buttonItemDown_Click);
            // 
            // imageListItem
            // 
            this.imageListItem.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListItem.ImageSize = new System.Drawing.Size(32, 32);
            this.imageListItem.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // flowItemListCommands
            // 
            this.flowItemListCommands.AutoSize = true;
            this.flowItemListCommands.Controls.Add(this.buttonItemAdd);
            this.flowItemListCommands.Controls.Add(this.buttonItemEdit);
            this.flowItemListCommands.Controls.Add(this.buttonItemCopy);
            this.flowItemListCommands.Controls.Add(this.buttonItemMove);
            this.flowItemListCommands.Controls.Add(this.buttonItemDelete);
            this.flowItemListCommands.Controls.Add(this.buttonItemSort);
            this.flowItemListCommands.Controls.Add(this.buttonItemForward);
            this.flowItemListCommands.Controls.Add(this.buttonItemBackward);
            this.flowItemListCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowItemListCommands.Location = new System.Drawing.Point(3, 211);
            this.flowItemListCommands.Name = "flowItemListCommands";
            this.flowItemListCommands.Size = new System.Drawing.Size(262, 90);
            this.flowItemListCommands.TabIndex = 3;
            // 
            // buttonItemAdd
            // 
            this.buttonItemAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonItemAdd.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.NewDocumentHS;
            this.buttonItemAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonItemAdd.Name = "buttonItemAdd";
            this.buttonItemAdd.Size = new System.Drawing.Size(72, 24);
            this.buttonItemAdd.TabIndex = 4;
            this.buttonItemAdd.Text = "追加...";
            this.buttonItemAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonItemAdd, "新しい項目を作成します。");
            this.buttonItemAdd.UseVisualStyleBackColor = true;
            this.buttonItemAdd.Click += new System.EventHandler(this.buttonItemAdd_Click);
            // 
            // buttonItemEdit
            // 
            this.buttonItemEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonItemEdit.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.EditInformationHS;
            this.buttonItemEdit.Location = new System.Drawing.Point(81, 3);
            this.buttonItemEdit.Name = "buttonItemEdit";
            this.buttonItemEdit.Size = new System.Drawing.Size(72, 24);
            this.buttonItemEdit.TabIndex = 5;
            this.buttonItemEdit.Text = "編集...";
            this.buttonItemEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonItemEdit, "選択した項目の登録情報を編集します。");
            this.buttonItemEdit.UseVisualStyleBackColor = true;
            this.buttonItemEdit.Click += new System.EventHandler(this.buttonItemEdit_Click);
            // 
            // buttonItemCopy
            // 
            this.buttonItemCopy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonItemCopy.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.CopyHS;
            this.buttonItemCopy.Location = new System.Drawing.Point(159, 3);
            this.buttonItemCopy.Name = "buttonItemCopy";
            this.buttonItemCopy.Size = new System.Drawing.Size(72, 24);
            this.buttonItemCopy.TabIndex = 6;
            this.buttonItemCopy.Text = "コピー...";
            this.buttonItemCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonItemCopy, "選択した項目を、指定したカテゴリーにコピーします。");
            this.buttonItemCopy.UseVisualStyleBackColor = true;
            this.buttonItemCopy.Click += new System.EventHandler(this.buttonItemCopy_Click);
            // 
            // buttonItemMove
            // 
            this.buttonItemMove.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonItemMove.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveToFolderHS;
            this.buttonItemMove.Location = new System.Drawing.Point(3, 33);
            this.buttonItemMove.Name = "buttonItemMove";
            this.buttonItemMove.Size = new System.Drawing.Size(72, 24);
            this.buttonItemMove.TabIndex = 7;
            this.buttonItemMove.Text = "移動...";
            this.buttonItemMove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonItemMove, "選択した項目を、指定したカテゴリーに移動します。");
            this.buttonItemMove.UseVisualStyleBackColor = true;
            this.buttonItemMove.Click += new System.EventHandler(this.buttonItemMove_Click);
            // 
            // buttonItemDelete
            // 
            this.buttonItemDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonItemDelete.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.DeleteHS;
            this.buttonItemDelete.Location = new System.Drawing.Point(81, 33);
            this.buttonItemDelete.Name = "buttonItemDelete";
            this.buttonItemDelete.Size = new System.Drawing.Size(72, 24);
            this.buttonItemDelete.TabIndex = 8;
            this.buttonItemDelete.Text = "削除";
            this.buttonItemDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonItemDelete, "選択した項目を削除します。\r\n（オリジナルのファイルは消えません）");
            this.buttonItemDelete.UseVisualStyleBackColor = true;
            this.buttonItemDelete.Click += new System.EventHandler(this.buttonItemDelete_Click);
            // 
            // buttonItemSort
            // 
            this.buttonItemSort.ContextMenuStrip = this.contextItemSort;
            this.buttonItemSort.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonItemSort.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.SortHS;
            this.buttonItemSort.Location = new System.Drawing.Point(159, 33);
            this.buttonItemSort.Name = "buttonItemSort";
            this.buttonItemSort.Size = new System.Drawing.Size(72, 24);
            this.buttonItemSort.TabIndex = 9;
            this.buttonItemSort.Text = "ソート";
            this.buttonItemSort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonItemSort, "項目をソートします。");
            this.buttonItemSort.UseVisualStyleBackColor = true;
            this.buttonItemSort.Click += new System.EventHandler(this.buttonItemSort_Click);
            // 
            // buttonItemForward
            // 
            this.buttonItemForward.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonItemForward.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveLeft;
            this.buttonItemForward.Location = new System.Drawing.Point(3, 63);
            this.buttonItemForward.Name = "buttonItemForward";
            this.buttonItemForward.Size = new System.Drawing.Size(72, 24);
            this.buttonItemForward.TabIndex = 10;
            this.buttonItemForward.Text = "前へ";
            this.buttonItemForward.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonItemForward, "選択した項目を前方に移動させます。");
            this.buttonItemForward.UseVisualStyleBackColor = true;
            this.buttonItemForward.Click += new System.EventHandler(this.buttonItemUp_Click);
            // 
            // buttonItemBackward
            // 
            this.buttonItemBackward.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonItemBackward.Image = global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.MoveRight;
            this.buttonItemBackward.Location = new System.Drawing.Point(81, 63);
            this.buttonItemBackward.Name = "buttonItemBackward";
            this.buttonItemBackward.Size = new System.Drawing.Size(72, 24);
            this.buttonItemBackward.TabIndex = 11;
            this.buttonItemBackward.Text = "後へ";
            this.buttonItemBackward.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipItemForm.SetToolTip(this.buttonItemBackward, "選択した項目を後方に移動させます。");
            this.buttonItemBackward.UseVisualStyleBackColor = true;
            this.buttonItemBackward.Click += new System.EventHandler(this.buttonItemDown_Click);
            // 
            // labelItemCount
            // 
            this.labelItemCount.AutoSize = true;
            this.labelItemCount.Location = new System.Drawing.Point(3, 0);
            this.labelItemCount.Name = "labelItemCount";
            this.labelItemCount.Size = new System.Drawing.Size(23, 12);
            this.labelItemCount.TabIndex = 1;
            this.labelItemCount.Text = "x/x";
            this.labelItemCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipItemForm.SetToolTip(this.labelItemCount, "登録している項目の数です。\r\n　登録数/最大数");
            // 
            // statusItemList
            // 
            this.statusItemList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusItemList.Location = new System.Drawing.Point(0, 389);
            this.statusItemList.Name = "statusItemList";
            this.statusItemList.ShowItemToolTips = true;
            this.statusItemList.Size = new System.Drawing.Size(520, 22);
            this.statusItemList.TabIndex = 5;
            this.statusItemList.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(505, 17);
            this.statusLabel.Spring = true;
            this.statusLabel.Text = "status";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.statusLabel.ToolTipText = "現在の処理状況を表示します。";
            // 
            // splitItemList
            // 
            this.splitItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitItemList.Location = new System.Drawing.Point(8, 8);
            this.splitItemList.Name = "splitItemList";
            // 
            // splitItemList.Panel1
            // 
            this.splitItemList.Panel1.Controls.Add(this.groupCategories);
            this.splitItemList.Panel1MinSize = 128;
            // 
            // splitItemList.Panel2
            // 
            this.splitItemList.Panel2.AllowDrop = true;
            this.splitItemList.Panel2.Controls.Add(this.groupItems);
            this.splitItemList.Panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.listItem_DragDrop);
            this.splitItemList.Panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.listItem_DragEnter);
            this.splitItemList.Panel2MinSize = 128;
            this.splitItemList.Size = new System.Drawing.Size(504, 344);
            this.splitItemList.SplitterDistance = 200;
            this.splitItemList.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 360);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 24);
            this.label1.TabIndex = 7;
            this.label1.Text = "使用するカテゴリーを変更するには、ランチャ画面で\r\nカテゴリー名を右クリックしてください。";
            // 
            // ItemListForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(520, 411);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.statusItemList);
            this.Controls.Add(this.splitItemList);
            this.MinimumSize = new System.Drawing.Size(528, 440);
            this.Name = "ItemListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AlphaLauncher 項目リスト";
            this.Load += new System.EventHandler(this.ItemListForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemListForm_FormClosed);
            this.groupCategories.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.contextCategory.ResumeLayout(false);
            this.contextCategorySort.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupItems.ResumeLayout(false);
            this.tableItemList.ResumeLayout(false);
            this.tableItemList.PerformLayout();
            this.contextItem.ResumeLayout(false);
            this.contextItemSort.ResumeLayout(false);
            this.flowItemListCommands.ResumeLayout(false);
            this.splitItemList.Panel1.ResumeLayout(false);
            this.splitItemList.Panel2.ResumeLayout(false);
            this.splitItemList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupCategories;
        private System.Windows.Forms.ListBox listCategory;
        private System.Windows.Forms.GroupBox groupItems;
        private System.Windows.Forms.Button buttonCategorySort;
        private System.Windows.Forms.Button buttonCategoryClear;
        private System.Windows.Forms.Button buttonCategoryDelete;
        private System.Windows.Forms.Button buttonCategoryCopy;
        private System.Windows.Forms.Button buttonCategoryEdit;
        private System.Windows.Forms.Button buttonCategoryAdd;
        private System.Windows.Forms.Button buttonItemSort;
        private System.Windows.Forms.Button buttonItemDelete;
        private System.Windows.Forms.Button buttonItemMove;
        private System.Windows.Forms.Button buttonItemCopy;
        private System.Windows.Forms.Button buttonItemEdit;
        private System.Windows.Forms.Button buttonItemAdd;
        private System.Windows.Forms.TableLayoutPanel tableItemList;
        private System.Windows.Forms.ListView listItem;
        private System.Windows.Forms.FlowLayoutPanel flowItemListCommands;
        private System.Windows.Forms.ContextMenuStrip contextCategory;
        private System.Windows.Forms.ToolStripMenuItem menuCategoryAdd;
        private System.Windows.Forms.ToolStripMenuItem menuCategoryEdit;
        private System.Windows.Forms.ToolStripSeparator menuCategorySep0;
        private System.Windows.Forms.ToolStripMenuItem menuCategoryCopy;
        private System.Windows.Forms.ToolStripMenuItem menuCategoryDelete;
        private System.Windows.Forms.ToolStripMenuItem menuCategoryClear;
        private System.Windows.Forms.ToolStripSeparator menuCategorySep1;
        private System.Windows.Forms.ToolStripMenuItem menuCategorySort;
        private System.Windows.Forms.ContextMenuStrip contextItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem menuItemEdit;
        private System.Windows.Forms.ToolStripSeparator menuItemSep0;
        private System.Windows.Forms.ToolStripMenuItem menuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem menuItemMove;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private System.Windows.Forms.ToolStripSeparator menuItemSep1;
        private System.Windows.Forms.ToolStripMenuItem menuItemSort;
        private System.Windows.Forms.ImageList imageListItem;
        private System.Windows.Forms.StatusStrip statusItemList;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ContextMenuStrip contextCategorySort;
        private System.Windows.Forms.ToolStripMenuItem menuCategorySortByNameAscend;
        private System.Windows.Forms.ToolStripMenuItem menuCategorySortByNameDescend;
        private System.Windows.Forms.ContextMenuStrip contextItemSort;
        private System.Windows.Forms.ToolStripMenuItem menuItemSortByNameAscend;
        private System.Windows.Forms.ToolStripMenuItem menuItemSortByNameDescend;
        private System.Windows.Forms.Label labelItemCount;
        private System.Windows.Forms.Label labelCategoryCount;
        private System.Windows.Forms.Button buttonCategoryDown;
        private System.Windows.Forms.Button buttonCategoryUp;
        private System.Windows.Forms.Button buttonItemForward;
        private System.Windows.Forms.Button buttonItemBackward;
        private System.Windows.Forms.ToolStripMenuItem menuCategoryUp;
        private System.Windows.Forms.ToolStripMenuItem menuCategoryDown;
        private System.Windows.Forms.ToolStripMenuItem menuItemUp;
        private System.Windows.Forms.ToolStripMenuItem menuItemDown;
        private System.Windows.Forms.ToolTip toolTipItemForm;
        private System.Windows.Forms.SplitContainer splitItemList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
    }
}
