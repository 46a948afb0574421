/*
 * Static helpers shared by the app: the per-user application data folder, folder creation, opening
 * a URL in a browser, and setting the clipboard.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace CorePack
{
	/// <summary>
	/// 共通処理
	/// </summary>
	public static class CCorePack
	{
		//アプリケーションデータフォルダ
		public static string applicationDataPath
		{
			get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
		}

		//フォルダが無い場合は作成する（既にある場合は何もしない）
		public static void mkdir(string path)
		{
			Directory.CreateDirectory(path);
		}

		//URLをブラウザで開く
		public static void shell(string url)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				// The quotes keep a URL that contains spaces together as a single argument to
				// xdg-open.
				Process.Start("xdg-open", "\"" + url + "\"");
			}
			else
			{
				Process.Start(url);
			}
		}

		//クリップボードへ文字列を設定する
		public static void setClipboardString(string text)
		{
			// Clipboard.SetText throws on an empty string, so an empty string clears the clipboard
			// instead.
			if (text == "")
			{
				Clipboard.Clear();
			}
			else
			{
				Clipboard.SetText(text);
			}
		}
	}
}
