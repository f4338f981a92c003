/*
 * Checks the main window, launcher window, hotkey handling and startup registration against
 * freshly initialized Settings: menus built from saved settings, the About box, the menu hotkey
 * message, launching a clicked item, category wrapping and the startup shortcut. Private handlers
 * are invoked by reflection, and any message box they raise is answered through TestBase.Answer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher;
using TELSALIX.BELBEDOR.AlphaLauncher.Controls;
using TELSALIX.BELBEDOR.AlphaLauncher.Data;
using TELSALIX.BELBEDOR.AlphaLauncher.Forms;
using Xunit;

namespace AlphaLauncher.Tests
{
	/// <summary>
	/// 起動、ランチャ、ホットキー、スタートアップ登録
	/// </summary>
	public class StartTests : TestBase
	{
		[Fact]
		public void MainFormLoadsSettingsAndItems()
		{
			// 前回の終了時に保存された設定と項目
			Settings.SystemFolder.Folders.Add("Desktop");
			Settings.UseLauncherHotKey = true;
			Settings.UseMenuHotKey = true;
			// Settings and items are saved before MainForm is created so that showing it has to
			// load them from disk.
			Settings.SaveSettings();
			Settings.Categories[0].Items.Add(Item("saved item"));
			Settings.SaveItemList(Settings.ItemListFilePath);

			using (MainForm form = new MainForm())
			{
				form.Show();

				ToolStripMenuItem systemDir = Field<ToolStripMenuItem>(form, "menuSystemDirList");
				// Desktop appears at index 1, with its display name as text and its resolved path
				// as Tag.
				Assert.Equal(2, systemDir.DropDownItems.Count);
				Assert.Equal("デスクトップ", systemDir.DropDownItems[1].Text);
				Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), systemDir.DropDownItems[1].Tag);
				Assert.Equal("saved item", Settings.Categories[0].Items[0].Name);
				form.Close();
			}
		}

		[Fact]
		public void SystemFolderMenuShowsNoItemWhenNoneConfigured()
		{
			using (MainForm form = new MainForm())
			{
				form.Show();

				ToolStripMenuItem systemDir = Field<ToolStripMenuItem>(form, "menuSystemDirList");
				Assert.Single(systemDir.DropDownItems);
				// With no folders configured, the submenu holds a single placeholder entry.
				Assert.Equal("- No item -", systemDir.DropDownItems[0].Text);
				form.Close();
			}
		}

		[Fact]
		public void AboutBoxShowsProductNameAndVersion()
		{
			using (MainForm form = new MainForm())
			{
				form.Show();

				// Answering OK closes the About box, and the first answered dialog is the one
				// checked.
				Form about = Answer(DialogResult.OK, delegate { Call(form, "menuAbout_Click", null, EventArgs.Empty); })[0];

				// テストからの Application.ProductName はテストのアセンブリを指すので、本体の製品情報と比べる
				FileVersionInfo product = FileVersionInfo.GetVersionInfo(typeof(AboutForm).Assembly.Location);
				Assert.IsType<AboutForm>(about);
				Assert.Equal(product.ProductName, Field<Label>(about, "labelProductName").Text);
				Assert.Equal("Version " + product.ProductVersion, Field<Label>(about, "labelVersion").Text);
				form.Close();
			}
		}

		[Fact]
		public void MenuHotKeyShowsContextMenu()
		{
			using (MainForm form = new MainForm())
			{
				form.Show();
				ContextMenuStrip menu = Field<ContextMenuStrip>(form, "contextMain");
				Assert.False(menu.Visible);

				// A WM_HOTKEY message carrying MENU_HOTKEY_ID is passed straight to WndProc, so no
				// real hotkey has to be pressed.
				Message m = Message.Create(form.Handle, WinAPI.WM_HOTKEY, (IntPtr)WinAPI.MENU_HOTKEY_ID, IntPtr.Zero);
				Call(form, "WndProc", m);

				Assert.True(menu.Visible);
				menu.Close();
				form.Close();
			}
		}

		[Fact]
		public void LauncherStartsClickedItem()
		{
			// A unique temp path; the touch command creates it, so its existence proves the item's
			// process ran with the command line.
			string marker = Path.Combine(Path.GetTempPath(), "alphalauncher-test-" + Guid.NewGuid().ToString("N"));
			LauncherItem item = Item("touch");
			item.ExePath = "/usr/bin/touch";
			item.CommandLine = marker;
			item.UseShellExecute = false;
			Settings.Categories[0].Items.Add(item);
			Directory.CreateDirectory(Settings.SettingFileDirectory);

			using (LauncherForm launcher = new LauncherForm())
			{
				launcher.Show();
				Field<System.Collections.Generic.List<Button>>(launcher, "buttons")[0].PerformClick();

				// Polls up to 50 times at 100 ms, about 5 seconds, for the process to create the
				// file.
				for (int i = 0; i < 50 && !File.Exists(marker); i++)
					Thread.Sleep(100);
				Assert.True(File.Exists(marker));
				// Starting an item also disposes the launcher.
				Assert.True(launcher.IsDisposed);
			}
			File.Delete(marker);
		}

		[Fact]
		public void LauncherArrowsWrapAroundCategories()
		{
			Settings.Categories.Add(Category("second"));
			Settings.Categories.Add(Category("third"));

			using (LauncherForm launcher = new LauncherForm())
			{
				launcher.Show();
				MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

				// With three categories and the current one at 0, Prev wraps to 2 and Next from 2
				// wraps back to 0.
				Call(launcher, "labelCategoryPrev_MouseDown", null, left);
				Assert.Equal(2, Settings.CurrentCategory);
				Call(launcher, "labelCategoryNext_MouseDown", null, left);
				Assert.Equal(0, Settings.CurrentCategory);
				launcher.Close();
			}
		}

		[Fact]
		public void CloseTitleClosesLauncher()
		{
			using (LauncherForm launcher = new LauncherForm())
			{
				launcher.Show();
				AlphaText closeTitle = Field<AlphaText>(launcher, "closeTitleText");
				Assert.True(closeTitle.Visible);

				Call(closeTitle, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

				// Clicking the close title disposes both the launcher and the title control.
				Assert.True(launcher.IsDisposed);
				Assert.True(closeTitle.IsDisposed);
			}
		}

		[Fact]
		public void StartupRegistrationWritesAndDeletesShortcut()
		{
			string shortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Startup), "AlphaLauncher.lnk");
			using (MainForm form = new MainForm())
			{
				// Each menu action shows a message box, answered with OK, and the file check shows
				// whether the shortcut was written or deleted.
				Answer(DialogResult.OK, delegate { Call(form, "menuToolStartupRegist_Click", null, EventArgs.Empty); });
				Assert.True(File.Exists(shortcut));

				Answer(DialogResult.OK, delegate { Call(form, "menuToolStartupDelete_Click", null, EventArgs.Empty); });
				Assert.False(File.Exists(shortcut));
			}
		}
	}
}
