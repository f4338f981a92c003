using System;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher.Forms;

namespace TELSALIX.BELBEDOR.AlphaLauncher
{
	/// <summary>
	/// アプリケーションのエントリポイント
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		/// <param name="args">コマンドライン引数 (再起動時は -r)</param>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
