// Windows Script Host (IWshRuntimeLibrary COM ライブラリ) の代替 (スタンドイン)。
// Mono には WSH が無いため、呼ばれるメンバだけを持ち、ショートカットはリンク先パスを書いたファイルとして保存する。
using System.IO;

namespace IWshRuntimeLibrary
{
	/// <summary>
	/// WshShell のインターフェイス
	/// </summary>
	public interface IWshShell
	{
		/// <summary>
		/// 指定したパスのショートカットを作成する
		/// </summary>
		object CreateShortcut(string pathLink);
	}

	/// <summary>
	/// ショートカットのインターフェイス
	/// </summary>
	public interface IWshShortcut
	{
		/// <summary>
		/// リンク先のパスを取得/設定する
		/// </summary>
		string TargetPath { get; set; }

		/// <summary>
		/// ショートカットを保存する
		/// </summary>
		void Save();
	}

	/// <summary>
	/// WshShell の代替クラス
	/// </summary>
	public class WshShellClass : IWshShell
	{
		public object CreateShortcut(string pathLink)
		{
			return new WshShortcut(pathLink);
		}
	}

	/// <summary>
	/// ショートカットの代替クラス
	/// </summary>
	internal class WshShortcut : IWshShortcut
	{
		private string _fullName;   // ショートカットファイルのパス
		private string _targetPath; // リンク先のパス

		public WshShortcut(string fullName)
		{
			_fullName = fullName;
			_targetPath = "";
		}

		public string TargetPath
		{
			get { return _targetPath; }
			set { _targetPath = value; }
		}

		public void Save()
		{
			File.WriteAllText(_fullName, _targetPath);
		}
	}
}
