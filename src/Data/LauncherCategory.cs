/*
 * Holds a named, numbered list of launcher items and one horizontal bitmap strip that caches a
 * 32-pixel icon per item. Each item has its own IconCached flag. Every edit except AddItems
 * snapshots the list, changes it, then calls ClearMovedIconCache, which clears the flag for each
 * slot whose occupant changed, so the caller knows which cells to redraw with LoadIconCache. The
 * strip is saved to and loaded from a PNG in the settings directory whose name is built from ID.
 * Load and Save read and write a Category element that has a name attribute and Item children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Data
{
    /// <summary>
    /// アイテムの並び順
    /// </summary>
    public enum LauncherItemSortOrder
    {
        /// <summary>
        /// 名前の昇順
        /// </summary>
        NameAscend,

        /// <summary>
        /// 名前の降順
        /// </summary>
        NameDescend
    }

    /// <summary>
    /// ランチャのカテゴリ
    /// </summary>
    public class LauncherCategory : ICloneable, IDisposable
    {
        /// <summary>
        /// アイコン1個の幅と高さ
        /// </summary>
        private const int ICON_SIZE = 32;

        /// <summary>
        /// カテゴリ名
        /// </summary>
        private string _name;

        /// <summary>
        /// カテゴリID (カテゴリの並び順に 1 から振られる)
        /// </summary>
        private int _id;

        /// <summary>
        /// 登録アイテム
        /// </summary>
        private List<LauncherItem> _items;

        /// <summary>
        /// アイコンキャッシュ (アイテム i のアイコンが x = i * 32 に並ぶ)
        /// </summary>
        private Bitmap _iconCache;

        /// <summary>
        /// ID starts at 0, so until the caller assigns one the cache file path ends in
        /// IconCache00.png.
        /// </summary>
        public LauncherCategory(string name)
        {
            this.Name = name;
            this.ID = 0;
            this.Items = new List<LauncherItem>();
            _iconCache = null;
        }

        public LauncherCategory() : this("")
        {
        }

        /// <summary>
        /// カテゴリ名を取得/設定する
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// カテゴリIDを取得/設定する
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 登録アイテムのリストを取得/設定する
        /// </summary>
        public List<LauncherItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// アイコンキャッシュのBitmapを取得する
        /// </summary>
        public Bitmap IconCache
        {
            get { return _iconCache; }
        }

        /// <summary>
        /// アイコンキャッシュファイルのパスを取得する
        /// </summary>
        private string IconCacheFilePath
        {
            // The "00" format pads to at least two digits: ID 3 gives IconCache03.png, and ID 120
            // gives IconCache120.png.
            get { return Path.Combine(Settings.SettingFileDirectory, "IconCache" + this.ID.ToString("00") + ".png"); }
        }

        /// <summary>
        /// 指定したアイテムのアイコンがキャッシュ済みかどうかを取得する
        /// </summary>
        /// <param name="index">アイテムのインデックス</param>
        /// <returns>キャッシュ済みなら true</returns>
        public bool IsIconCached(int index)
        {
            // The flag lives on the item, so it follows the item when the item moves;
            // ClearMovedIconCache is what resets it. An index outside the list throws
            // ArgumentOutOfRangeException.
            return this.Items[index].IconCached;
        }

        /// <summary>
        /// 指定したアイテムのアイコンをキャッシュに描画する
        /// </summary>
        /// <param name="index">アイテムのインデックス</param>
        public void LoadIconCache(int index)
        {
            // キャッシュの幅が足りなければ広げる
            int width = Math.Max(this.Items.Count, index + 1) * ICON_SIZE;
            // The strip only ever grows. With 5 items and index 2, width is 5 * 32 = 160, so a
            // 96-pixel strip is replaced and a 160-pixel strip is reused.
            if (_iconCache == null || _iconCache.Width < width)
            {
                // A new Bitmap of this size is 32bpp ARGB and fully transparent, so cells not yet
                // drawn stay blank.
                Bitmap newCache = new Bitmap(width, ICON_SIZE);
                if (_iconCache != null)
                {
                    using (Graphics g = Graphics.FromImage(newCache))
                    {
                        // The old strip is copied at the origin so that every existing cell keeps
                        // its x position.
                        g.DrawImageUnscaled(_iconCache, 0, 0);
                    }
                    _iconCache.Dispose();
                }
                _iconCache = newCache;
            }

            // The using block disposes the bitmap that GetIconBitmap returns, so that method must
            // hand over a bitmap the caller may dispose.
            using (Bitmap icon = this.Items[index].GetIconBitmap())
            using (Graphics g = Graphics.FromImage(_iconCache))
            {
                // 古いアイコンを残さないよう、セルごと置き換える (Mono の GDI+ は SourceCopy を画像全体に及ぼすため、セルに限る)
                Rectangle cell = new Rectangle(index * ICON_SIZE, 0, ICON_SIZE, ICON_SIZE);
                g.SetClip(cell);
                g.CompositingMode = CompositingMode.SourceCopy;
                // The icon is scaled into the 32x32 cell; index 3 fills x 96 to 127.
                g.DrawImage(icon, cell);
            }
            // The flag is set only after drawing succeeds; if GetIconBitmap throws, the item stays
            // uncached.
            this.Items[index].IconCached = true;
        }

        /// <summary>
        /// アイコンキャッシュをファイルから読み込む。読めないセルのアイテムはキャッシュなしにする
        /// </summary>
        public void LoadIconCacheFile()
        {
            // Width stays 0 when the file can't be opened, so the loop below marks every item as
            // uncached.
            int width = 0;
            try
            {
                // Only ArgumentException is caught here; any other exception from opening or
                // copying the image propagates.
                using (Bitmap bmp = new Bitmap(this.IconCacheFilePath))
                {
                    // ファイルをロックしたままにしないよう複製する
                    _iconCache = new Bitmap(bmp);
                    width = _iconCache.Width;
                }
            }
            catch (ArgumentException)
            {
            }

            for (int i = 0; i < this.Items.Count; i++)
            {
                // Cell i spans x from i * 32 to (i + 1) * 32. With a 96-pixel file, items 0 to 2
                // keep their flags, and item 3 needs 128 > 96, so it is cleared. Flags are only
                // cleared here, never set.
                if ((i + 1) * ICON_SIZE > width)
                    this.Items[i].IconCached = false;
            }
        }

        /// <summary>
        /// アイコンキャッシュをファイルに保存する
        /// </summary>
        public void SaveIconCacheFile()
        {
            // When no icon has been drawn or loaded, nothing is written and any existing file is
            // left as it is.
            if (_iconCache != null)
                _iconCache.Save(this.IconCacheFilePath, ImageFormat.Png);
        }

        /// <summary>
        /// ランチャのカテゴリ一覧メニューに表示する画像を取得する
        /// </summary>
        /// <returns>カテゴリの画像</returns>
        public Bitmap GetIconBitmap()
        {
            // Every category returns the same shared resource image.
            return global::TELSALIX.BELBEDOR.AlphaLauncher.Properties.Resources.FolderImage;
        }

        /// <summary>
        /// アイテムを末尾に追加する
        /// </summary>
        /// <param name="item">追加するアイテム</param>
        public void AddItem(LauncherItem item)
        {
            // After an append only the new last slot differs from the snapshot (i >=
            // before.Count), so only the new item's flag is cleared.
            List<LauncherItem> before = new List<LauncherItem>(this.Items);
            this.Items.Add(item);
            ClearMovedIconCache(before);
        }

        /// <summary>
        /// アイテムの複製を末尾に追加する
        /// </summary>
        /// <param name="items">追加するアイテム</param>
        public void AddItems(List<LauncherItem> items)
        {
            foreach (LauncherItem item in items)
            {
                // Each item is added as a clone, so the source list and this category never share
                // item objects.
                this.Items.Add((LauncherItem)item.Clone());
            }
        }

        /// <summary>
        /// 指定位置のアイテムを置き換える
        /// </summary>
        /// <param name="index">置き換える位置</param>
        /// <param name="item">新しいアイテム</param>
        public void ReplaceItemAt(int index, LauncherItem item)
        {
            List<LauncherItem> before = new List<LauncherItem>(this.Items);
            // The slot now holds a different reference, so its flag is cleared. Putting the same
            // instance back leaves the flag as it was.
            this.Items[index] = item;
            ClearMovedIconCache(before);
        }

        /// <summary>
        /// 指定したインデックスのアイテムを削除する
        /// </summary>
        /// <param name="indices">削除するアイテムのインデックス</param>
        public void RemoveItems(ListView.SelectedIndexCollection indices)
        {
            List<LauncherItem> before = new List<LauncherItem>(this.Items);
            foreach (int index in indices)
            {
                // Items are removed by reference taken from the snapshot, so the indices keep
                // pointing at the original positions while the list shrinks. Removing indices 1
                // and 2 from [A,B,C,D] removes B and then C, leaving [A,D]. If one instance
                // appears twice, List.Remove drops its first occurrence.
                this.Items.Remove(before[index]);
            }
            // Every item that shifted left now sits in a new cell and is uncached. In [A,D], D
            // moved from cell 3 to cell 1.
            ClearMovedIconCache(before);
        }

        /// <summary>
        /// アイテムを名前順 (大文字小文字を区別しない) に並べ替える
        /// </summary>
        /// <param name="order">並び順</param>
        public void SortItem(LauncherItemSortOrder order)
        {
            List<LauncherItem> before = new List<LauncherItem>(this.Items);
            // The sign flips the comparer's result, so NameDescend reverses the order. The
            // comparison ignores case and uses the current culture.
            int sign = (order == LauncherItemSortOrder.NameDescend) ? -1 : 1;
            this.Items.Sort(delegate(LauncherItem a, LauncherItem b)
            {
                return sign * string.Compare(a.Name, b.Name, true);
            });
            // List.Sort is not stable, so items with equal names may swap places; any item that
            // lands in a different slot is uncached like any other moved item.
            ClearMovedIconCache(before);
        }

        /// <summary>
        /// 2つのアイテムを入れ替える
        /// </summary>
        /// <param name="index1">入れ替えるアイテム1のインデックス</param>
        /// <param name="index2">入れ替えるアイテム2のインデックス</param>
        public void SwapItem(int index1, int index2)
        {
            List<LauncherItem> before = new List<LauncherItem>(this.Items);
            // Both reads come from the snapshot, so the first assignment can't overwrite the value
            // the second one needs. When index1 equals index2, the list is unchanged and no flag
            // is cleared.
            this.Items[index1] = before[index2];
            this.Items[index2] = before[index1];
            ClearMovedIconCache(before);
        }

        /// <summary>
        /// 以前と別のセルに来たアイテムのアイコンキャッシュを無効にする
        /// </summary>
        /// <param name="before">変更前のアイテムの並び</param>
        private void ClearMovedIconCache(List<LauncherItem> before)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                // Slots past the old count hold new items. Other slots are compared by reference,
                // not by value. The strip's pixels are not touched here; stale cells stay until
                // LoadIconCache redraws them.
                if (i >= before.Count || !object.ReferenceEquals(this.Items[i], before[i]))
                    this.Items[i].IconCached = false;
            }
        }

        /// <summary>
        /// 保存情報からカテゴリを構成する。リーダは Category 要素の上にあること
        /// </summary>
        /// <param name="reader">読み込みに利用するテキストリーダ</param>
        public void Load(XmlTextReader reader)
        {
            // The name is replaced only when the attribute is present; otherwise the current name
            // stays (empty after the default constructor).
            if (reader.GetAttribute(AttributeName.Name) != null)
                this.Name = reader.GetAttribute(AttributeName.Name);

            // A self-closing Category element has no end element, so reading on would consume the
            // elements that follow it.
            if (reader.IsEmptyElement)
                return;

            // カテゴリの終わりまでアイテムを読み込む
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && ElementName.Item.Equals(reader.LocalName))
                {
                    LauncherItem item = new LauncherItem();
                    item.Load(reader);
                    // Items are appended to whatever the list already holds; the list is not
                    // cleared first.
                    this.Items.Add(item);
                }
                else if (reader.NodeType == XmlNodeType.EndElement && Settings.ElementName.Category.Equals(reader.LocalName))
                {
                    // The loop stops at the first Category end element; any node that is not an
                    // Item element is skipped.
                    break;
                }
            }
        }

        /// <summary>
        /// 情報を保存する
        /// </summary>
        /// <param name="writer">保存に利用するテキストライタ</param>
        public void Save(XmlTextWriter writer)
        {
            // ID is not written; only the name and the items are stored.
            writer.WriteStartElement(Settings.ElementName.Category);
            writer.WriteAttributeString(AttributeName.Name, this.Name);

            foreach (LauncherItem item in this.Items)
            {
                item.Save(writer);
            }

            writer.WriteEndElement();
        }

        #region ICloneable メンバ

        public object Clone()
        {
            // The clone gets the name and cloned items only: its ID is 0 and it has no icon cache.
            LauncherCategory category = new LauncherCategory(this.Name);
            category.AddItems(this.Items);
            return category;
        }

        #endregion

        #region IDisposable メンバ

        public void Dispose()
        {
            if (_iconCache != null)
            {
                // The field is set to null so that a second Dispose does nothing, and a later
                // LoadIconCache starts a new strip.
                _iconCache.Dispose();
                _iconCache = null;
            }
        }

        #endregion

        /// <summary>
        /// 要素名の列挙体
        /// </summary>
        internal class ElementName
        {
            /// <summary>
            /// The Category element name comes from Settings.ElementName instead.
            /// </summary>
            internal const string Item = "Item";
        }

        /// <summary>
        /// 属性名の列挙体
        /// </summary>
        internal class AttributeName
        {
            internal const string Name = "name";
        }
    }
}
