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
	}
}
