/*
 * Drives the small editing dialogs without blocking by showing them modelessly, changes their
 * controls through private fields and checks that the public properties follow the controls;
 * OptionForm is checked to change Settings only when ApplyCurrentSettings is called.
 */
using System;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher;
using TELSALIX.BELBEDOR.AlphaLauncher.Forms;
using Xunit;

namespace AlphaLauncher.Tests
{
	/// <summary>
	/// カテゴリ名とコピー先・移動先の選択ダイアログ
	/// </summary>
	public class DialogTests : TestBase
	{
		[Fact]
		public void ItemCopyFormReturnsChosenCategory()
		{
			// A second category gives the list an index 1 to pick; until something is picked, OK
			// stays disabled and Category is null.
			Settings.Categories.Add(Category("second"));
			using (ItemCopyForm form = new ItemCopyForm())
			{
				form.ModeText = "移動";
				form.Show();
				Button ok = Field<Button>(form, "buttonOK");
				Assert.False(ok.Enabled);
				Assert.Null(form.Category);

				Field<ListBox>(form, "listCategory").SelectedIndex = 1;

				Assert.True(ok.Enabled);
				Assert.Same(Settings.Categories[1], form.Category);
				form.Close();
			}
		}

		[Fact]
		public void CategorySettingFormEditsName()
		{
			using (CategorySettingForm form = new CategorySettingForm())
			{
				form.CategoryName = "Category-02";
				form.Show();
				TextBox text = Field<TextBox>(form, "textName");
				Assert.Equal("Category-02", text.Text);

				text.Text = "Tools";

				Assert.Equal("Tools", form.CategoryName);
				form.Close();
			}
		}

		[Fact]
		public void ItemSettingFormEditsItemAndMarksEmptyName()
		{
			using (ItemSettingForm form = new ItemSettingForm())
			{
				form.Item = Item("old");
				form.DefaultName = "old";
				form.Show();
				TextBox name = Field<TextBox>(form, "textName");

				name.Text = "new";
				Assert.Equal("new", form.Item.Name);

				name.Text = "";
				// Clearing the name sets a non-empty error message on the name box.
				Assert.NotEqual("", Field<ErrorProvider>(form, "errorItemSetting").GetError(name));
				form.Close();
			}
		}

		[Fact]
		public void OptionFormAppliesOnlyWhenAsked()
		{
			using (OptionForm form = new OptionForm())
			{
				form.Show();
				// Tab index 1 holds the used and unused system folder lists.
				Field<TabControl>(form, "tabConfig").SelectedIndex = 1;
				ListView unused = Field<ListView>(form, "listUnusedSystemFolder");
				// Sub item 1 holds the folder key that Settings stores, compared after applying.
				string folder = unused.Items[0].SubItems[1].Text;
				unused.Items[0].Selected = true;
				Call(form, "buttonAddSystemFolder_Click", null, EventArgs.Empty);
				Assert.Equal(1, Field<ListView>(form, "listUsingSystemFolder").Items.Count);

				// Adding to the form's list leaves Settings unchanged until the settings are
				// applied.
				Assert.Empty(Settings.SystemFolder.Folders);
				form.ApplyCurrentSettings();
				Assert.Equal(new[] { folder }, Settings.SystemFolder.Folders.ToArray());
				form.Close();
			}
		}
	}
}
