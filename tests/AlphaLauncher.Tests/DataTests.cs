/*
 * Exercises the launcher's data layer through the static Settings: saving and reloading the item
 * list and settings, per-category icon caches, sorting, swapping and removing items, copies, and
 * the item-list editor's background icon loading and limits. Each test starts from the fresh state
 * TestBase sets up, and the helpers below turn a category into compact strings of names and cache
 * flags so one assertion checks order and cache state together. Form handlers and fields that are
 * private are reached through TestBase's reflection helpers, and dialogs raised inside are
 * answered by Answer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher;
using TELSALIX.BELBEDOR.AlphaLauncher.Data;
using TELSALIX.BELBEDOR.AlphaLauncher.Forms;
using Xunit;

namespace AlphaLauncher.Tests
{
	/// <summary>
	/// 項目リストと設定の保存・読み込み、カテゴリの規則
	/// </summary>
	public class DataTests : TestBase
	{
		/// <summary>
		/// 項目の名前を並び順に取り出す
		/// </summary>
		private static string Names(LauncherCategory category)
		{
			// Joins item names in list order with commas, e.g. items b and a give "b,a", and an
			// empty category gives "".
			List<string> names = new List<string>();
			foreach (LauncherItem item in category.Items)
				names.Add(item.Name);
			return string.Join(",", names.ToArray());
		}

		/// <summary>
		/// 各項目のアイコンキャッシュ済みフラグを並び順に取り出す
		/// </summary>
		private static string Cached(LauncherCategory category)
		{
			// Builds one character per item, "1" when that index's icon is cached, so "1001" means
			// only the first and last cells hold an icon.
			List<string> flags = new List<string>();
			for (int i = 0; i < category.Items.Count; i++)
				flags.Add(category.IsIconCached(i) ? "1" : "0");
			return string.Concat(flags.ToArray());
		}

		/// <summary>
		/// 全項目のアイコンをキャッシュに描く
		/// </summary>
		private static void CacheAll(LauncherCategory category)
		{
			// Fills every cell from the first index to the last, so later checks can see which
			// cells an operation cleared.
			for (int i = 0; i < category.Items.Count; i++)
				category.LoadIconCache(i);
		}

		/// <summary>
		/// キャッシュの指定セルに透明でない画素があるかどうか
		/// </summary>
		private static bool Drawn(LauncherCategory category, int index)
		{
			// Treats the cache as a strip of 32x32 cells side by side: index 1 scans columns 32 to
			// 63 over rows 0 to 31, and the first pixel with non-zero alpha counts as drawn.
			for (int x = index * 32; x < index * 32 + 32; x++)
				for (int y = 0; y < 32; y++)
					if (category.IconCache.GetPixel(x, y).A != 0)
						return true;
			return false;
		}

		[Fact]
		public void ItemListRoundTrip()
		{
			// Every property gets a non-default value so the comparison after reloading catches
			// any field that is not written or read back.
			LauncherItem full = new LauncherItem()
			{
				Name = "editor", IconPath = "/tmp/icon.ico", IconIndex = 3, ExePath = "/usr/bin/env",
				CommandLine = "-i", UseShellExecute = false, Verb = "open", WindowStyle = ProcessWindowStyle.Maximized,
				WorkingDirectory = "/tmp", Comment = "memo"
			};
			Settings.Categories[0].Name = "first";
			Settings.Categories[0].Items.Add(full);
			Settings.Categories[0].Items.Add(Item("second item"));
			Settings.Categories.Add(Category("empty"));
			Settings.Categories.Add(Category("third", "x"));
			// The reload below expects the IDs 1, 2, 3 in list order.
			Settings.Categories[2].ID = 3;
			// Both items are cached before saving so the save has icon images to write and the
			// reload can read them back.
			CacheAll(Settings.Categories[0]);
			// 後のセルを描いても先のセルのアイコンは残る
			Assert.True(Drawn(Settings.Categories[0], 0));
			string path = Path.Combine(Settings.SettingFileDirectory, "roundtrip.xml");
			// Held so the test can check, after loading, that the replaced category gave up its
			// cache.
			LauncherCategory before = Settings.Categories[0];

			Assert.True(Settings.SaveItemList(path));
			Settings.LoadItemList(path);

			// 読み込み前のカテゴリーのアイコンキャッシュは解放されている
			Assert.Null(before.IconCache);

			Assert.Equal(3, Settings.Categories.Count);
			Assert.Equal(new[] { "first", "empty", "third" }, Settings.Categories.ConvertAll(c => c.Name).ToArray());
			Assert.Equal(new[] { 1, 2, 3 }, Settings.Categories.ConvertAll(c => c.ID).ToArray());
			Assert.Equal("editor,second item", Names(Settings.Categories[0]));
			Assert.Equal("x", Names(Settings.Categories[2]));
			LauncherItem loaded = Settings.Categories[0].Items[0];
			Assert.Equal(new object[] { "/tmp/icon.ico", 3, "/usr/bin/env", "-i", false, "open", ProcessWindowStyle.Maximized, "/tmp", "memo" },
				new object[] { loaded.IconPath, loaded.IconIndex, loaded.ExePath, loaded.CommandLine, loaded.UseShellExecute, loaded.Verb, loaded.WindowStyle, loaded.WorkingDirectory, loaded.Comment });

			// アイコンキャッシュはファイルから読み戻され、ファイルが無ければ描き直しになる
			Assert.Equal("11", Cached(Settings.Categories[0]));
			// Two items at 32 pixels per cell give a width of 64.
			Assert.Equal(64, Settings.Categories[0].IconCache.Width);
			Assert.True(Drawn(Settings.Categories[0], 0));
			// Removing the png files in the settings directory is what leaves the next load with
			// no saved cache, so both flags are expected to be 0.
			foreach (string file in Directory.GetFiles(Settings.SettingFileDirectory, "*.png"))
				File.Delete(file);
			Settings.LoadItemList(path);
			Assert.Equal("00", Cached(Settings.Categories[0]));
		}

		[Fact]
		public void SettingsRoundTrip()
		{
			Settings.SystemFolder.Folders.AddRange(new[] { "MyMusic", "Desktop", "Personal" });
			Settings.UseLauncherHotKey = true;
			// The flags map as Ctrl, Alt, Shift: (true, false, true, L) prints "Ctrl + Shift + L"
			// and (false, true, false, M) prints "Alt + M".
			Settings.LauncherHotKey = new HotKeyInfo(true, false, true, Keys.L);
			Settings.MenuHotKey = new HotKeyInfo(false, true, false, Keys.M);
			Settings.ItemListFormBounds = new Rectangle(10, 20, 300, 400);
			Settings.ItemListFormState = FormWindowState.Maximized;
			Settings.SaveSettings();

			// Initialize resets the in-memory values first, so everything asserted below can only
			// have come from the saved file.
			Settings.Initialize();
			Settings.LoadSettings();

			Assert.Equal(new[] { "MyMusic", "Desktop", "Personal" }, Settings.SystemFolder.Folders.ToArray());
			Assert.True(Settings.UseLauncherHotKey);
			// UseMenuHotKey is never set here, so this checks that an unset flag reloads as false.
			Assert.False(Settings.UseMenuHotKey);
			Assert.Equal("Ctrl + Shift + L", Settings.LauncherHotKey.ToString());
			Assert.Equal("Alt + M", Settings.MenuHotKey.ToString());
			Assert.Equal(new Rectangle(10, 20, 300, 400), Settings.ItemListFormBounds);
			Assert.Equal(FormWindowState.Maximized, Settings.ItemListFormState);
		}

		[Fact]
		public void SortSwapAndRemoveClearMovedIconCache()
		{
			// The first argument is the category name, so the items are b, C, a, d.
			LauncherCategory category = Category("c", "b", "C", "a", "d");
			CacheAll(category);

			// Sorting ignores case: b, C, a, d becomes a, b, C, d, and only d stays at index 3, so
			// only its cell keeps its icon ("0001").
			category.SortItem(LauncherItemSortOrder.NameAscend);
			Assert.Equal("a,b,C,d", Names(category));
			Assert.Equal("0001", Cached(category));

			CacheAll(category);
			category.SortItem(LauncherItemSortOrder.NameDescend);
			Assert.Equal("d,C,b,a", Names(category));

			CacheAll(category);
			// Swapping indexes 1 and 2 turns d, C, b, a into d, b, C, a and clears just those two
			// cells ("1001").
			category.SwapItem(1, 2);
			Assert.Equal("d,b,C,a", Names(category));
			Assert.Equal("1001", Cached(category));

			CacheAll(category);
			// RemoveItems takes a ListView's SelectedIndices, so a list mirroring the items is
			// built and indexes 0 and 2 are selected.
			using (ListView list = new ListView())
			{
				foreach (LauncherItem item in category.Items)
					list.Items.Add(item.Name);
				list.Items[0].Selected = true;
				list.Items[2].Selected = true;
				// Removing d and C leaves b, a; both moved down (from 1 to 0 and from 3 to 1), so
				// both cells are cleared ("00").
				category.RemoveItems(list.SelectedIndices);
			}
			Assert.Equal("b,a", Names(category));
			Assert.Equal("00", Cached(category));
		}

		[Fact]
		public void CopiesAreIndependentOfOriginals()
		{
			LauncherCategory source = Category("source", "a");
			CacheAll(source);
			LauncherCategory target = Category("target");

			// After renaming and adding to the source, the target still holds "a" with no cached
			// icon, even though the source's item was cached.
			target.AddItems(source.Items);
			LauncherCategory clone = (LauncherCategory)source.Clone();
			source.Items[0].Name = "changed";
			source.Items.Add(Item("b"));

			Assert.Equal("a", Names(target));
			Assert.Equal("0", Cached(target));
			Assert.Equal("source", clone.Name);
			Assert.Equal("a", Names(clone));
		}

		[Fact]
		public void UnknownSpecialFolderHasNoName()
		{
			Assert.Equal("", SystemFolderList.GetSpecialFolderName("Windows"));
			Assert.Equal("デスクトップ", SystemFolderList.GetSpecialFolderName("Desktop"));
		}

		[Fact]
		public void DeletedCategoryKeepsOtherIconCaches()
		{
			// Each category's cache is painted a different color so the reloaded categories can be
			// told apart by their pixel (0, 0).
			Color[] colors = { Color.Red, Color.Blue, Color.Lime };
			Settings.Categories.Clear();
			for (int i = 0; i < 3; i++)
			{
				LauncherCategory category = Category("c" + i, "item");
				category.ID = i + 1;
				CacheAll(category);
				using (Graphics g = Graphics.FromImage(category.IconCache))
					g.Clear(colors[i]);
				Settings.Categories.Add(category);
			}
			Settings.SaveItemList(Settings.ItemListFilePath);

			using (ItemListForm form = new ItemListForm())
			{
				form.Show();
				// The category deleted after answering Yes is expected to be c0, the first one.
				Answer(DialogResult.Yes, delegate { Call(form, "buttonCategoryDelete_Click", null, EventArgs.Empty); });
				form.Close();
			}
			Settings.SaveItemList(Settings.ItemListFilePath);
			// Blue and Lime after the reload show that c1 and c2 still read their own cache images
			// rather than a neighbour's.
			Settings.LoadItemList(Settings.ItemListFilePath);

			Assert.Equal(new[] { "c1", "c2" }, Settings.Categories.ConvertAll(c => c.Name).ToArray());
			Assert.Equal(Color.Blue.ToArgb(), Settings.Categories[0].IconCache.GetPixel(0, 0).ToArgb());
			Assert.Equal(Color.Lime.ToArgb(), Settings.Categories[1].IconCache.GetPixel(0, 0).ToArgb());
		}

		[Fact]
		public void BackgroundIconLoadKeepsToShownCategoryAndStopsOnClose()
		{
			// ファイルの項目 (アイコンあり) を読み込み中に、フォルダの項目 (空白のアイコン) のカテゴリーへ切り替える
			Settings.LoadIconBackground = true;
			Settings.Categories.Clear();
			Settings.Categories.Add(Category("files", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16"));
			Settings.Categories.Add(Category("folders", "a", "b", "c"));
			// File items have icons and folder items have blank ones, so a leaked file icon in the
			// folder list would show as an opaque pixel.
			Settings.Categories[0].Items.ForEach(item => item.ExePath = "/usr/bin/env");
			Settings.Categories[1].Items.ForEach(item => item.ExePath = "/tmp");

			using (ItemListForm form = new ItemListForm())
			{
				form.Show();
				ListBox categories = Field<ListBox>(form, "listCategory");
				Thread filesLoader = Field<Thread>(form, "iconLoadThread");
				categories.SelectedIndex = 1;
				// The loader started for the first category must be finished by the time the
				// selection change returns.
				Assert.False(filesLoader.IsAlive);

				// ロードスレッドはリストの更新を UI スレッドに頼むので、終わるまでメッセージを回す
				Thread foldersLoader = Field<Thread>(form, "iconLoadThread");
				while (foldersLoader.IsAlive)
					Application.DoEvents();
				ImageList images = Field<ImageList>(form, "imageListItem");
				// Three images for the three folder items, each with a transparent center pixel.
				Assert.Equal(3, images.Images.Count);
				foreach (Image image in images.Images)
					Assert.Equal(0, ((Bitmap)image).GetPixel(16, 16).A);

				// 読み込み中に閉じると、ロードスレッドも終わっている
				categories.SelectedIndex = 0;
				// The loader started by reselecting index 0 is taken before closing, and Close
				// must leave it stopped.
				Thread loader = Field<Thread>(form, "iconLoadThread");
				form.Close();
				Assert.False(loader.IsAlive);
			}
		}

		[Fact]
		public void EditorShowsStatusAndStopsAtLimits()
		{
			// 上限の 99 カテゴリー。先頭は (手で書き足した) 17 項目
			Settings.Categories.Clear();
			for (int i = 0; i < Settings.MAX_CATEGORY_NUMBER; i++)
				Settings.Categories.Add(Category("c" + i));
			for (int i = 0; i < 17; i++)
				Settings.Categories[0].Items.Add(Item("item" + i));

			using (ItemListForm form = new ItemListForm())
			{
				form.Show();
				// With the category count at the limit, the status label shows and copying a
				// category is disabled.
				Assert.True(Field<ToolStripStatusLabel>(form, "statusLabel").Visible);
				Assert.False(Field<Button>(form, "buttonCategoryCopy").Enabled);

				// 上限を超えているカテゴリーにファイルをドロップしても、追加できないと伝えるだけ
				DataObject files = new DataObject(DataFormats.FileDrop, new[] { "/usr/bin/env" });
				// A drop of one file path onto the first category, which is already over the item
				// limit.
				DragEventArgs drop = new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
				List<Form> boxes = Answer(DialogResult.Yes, delegate { Call(form, "listItem_DragDrop", form, drop); });
				Assert.Equal("登録失敗", boxes[0].Text);
				// The failure box titled "登録失敗" is answered, and the item count stays at 17.
				Assert.Equal(17, Settings.Categories[0].Items.Count);
				form.Close();
			}
		}
	}
}
