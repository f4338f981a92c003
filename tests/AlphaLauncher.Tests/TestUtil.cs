/*
 * Shared fixture for the test classes: before each test it resets the static Settings and turns
 * off window fading and background icon loading, and afterwards it deletes the settings directory
 * with everything written there. Since Settings is process-wide state, the assembly attribute
 * turns off parallel test runs. The helpers reach private fields and methods by reflection, answer
 * modal dialogs opened during an action, and build named items and categories.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher;
using TELSALIX.BELBEDOR.AlphaLauncher.Data;
using Xunit;

// 設定は static なので、テストは並列に走らせない
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlphaLauncher.Tests
{
	/// <summary>
	/// テストの共通処理。設定を初期化し、設定フォルダに書いたものを最後に消す
	/// </summary>
	public abstract class TestBase : IDisposable
	{
		protected TestBase()
		{
			Settings.Initialize();
			Settings.WindowFade = false;
			Settings.LoadIconBackground = false;
			SystemFolderList.CreateSpecialFolderDictionary();
		}

		public void Dispose()
		{
			if (Directory.Exists(Settings.SettingFileDirectory))
				Directory.Delete(Settings.SettingFileDirectory, true);
		}

		/// <summary>
		/// 非公開のフィールドを取得する
		/// </summary>
		protected static T Field<T>(object target, string name)
		{
			// GetField looks only at the runtime type's own non-public instance fields, so a name
			// not found there makes this throw instead of returning a value.
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		/// <summary>
		/// 非公開のメソッドを呼ぶ
		/// </summary>
		protected static object Call(object target, string name, params object[] args)
		{
			Type type = target.GetType();
			MethodInfo method = null;
			// DeclaredOnly searches one type at a time, so the loop climbs base types to reach
			// methods like WndProc or OnMouseClick declared higher up; a name never found ends
			// with a null type and an exception.
			while (method == null)
			{
				method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				type = type.BaseType;
			}
			return method.Invoke(target, args);
		}

		/// <summary>
		/// 処理中に開いたモーダルダイアログ (確認のメッセージボックスなど) に result で答え、答えたダイアログを返す
		/// </summary>
		protected static List<Form> Answer(DialogResult result, Action action)
		{
			// Forms open before the action are never answered; only modal forms that appear during
			// it are.
			List<Form> before = OpenForms();
			List<Form> answered = new List<Form>();
			// The Windows Forms timer ticks on the UI thread through the message loop that a modal
			// dialog runs while action() is blocked, and every 50 ms each new modal form gets its
			// DialogResult set, which closes it.
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					foreach (Form f in OpenForms())
					{
						if (!before.Contains(f) && f.Modal)
						{
							f.DialogResult = result;
							if (!answered.Contains(f))
								answered.Add(f);
						}
					}
				};
				timer.Start();
				action();
			}
			return answered;
		}

		/// <summary>
		/// 開いているフォームの一覧を複製して取得する
		/// </summary>
		private static List<Form> OpenForms()
		{
			// A copy is returned because Application.OpenForms changes as answered dialogs close.
			List<Form> forms = new List<Form>();
			foreach (Form f in Application.OpenForms)
				forms.Add(f);
			return forms;
		}

		/// <summary>
		/// 項目を作る
		/// </summary>
		protected static LauncherItem Item(string name)
		{
			return new LauncherItem() { Name = name };
		}

		/// <summary>
		/// 項目を持つカテゴリを作る
		/// </summary>
		protected static LauncherCategory Category(string name, params string[] items)
		{
			LauncherCategory category = new LauncherCategory(name);
			foreach (string item in items)
				category.Items.Add(Item(item));
			return category;
		}
	}
}
