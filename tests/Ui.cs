/*
 * Provides the test executable's entry point and the shared helpers that drive the app's forms
 * without a user. Before each test, Clean wipes user settings, the data folder and the browser log
 * so it starts like a first launch. After each test, Dispose runs finalizers, disposes Answer's
 * timers and rethrows the first error caught in a timer callback. A modal dialog is answered by
 * calling Answer before the click that opens it, since that click blocks. Controls and handlers
 * are reached through private field and method names.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CorePack;
using Lavandula.Properties;
using NUnit.Framework;

namespace Lavandula.Tests
{
	// テスト実行exe（images\ を見つけるため本体と同じフォルダで動かす）と共通処理
	public class Ui
	{
		[STAThread]
		static int Main(string[] args)
		{
			// NUnit runs in-process on this STA thread, with no separate domain or thread, so the
			// forms and clipboard work. Caller arguments follow the fixed ones.
			return NUnit.ConsoleRunner.Runner.Main(new[] { typeof(Ui).Assembly.Location, "-domain:None", "-nothread", "-noresult" }.Concat(args).ToArray());
		}

		/// <summary>
		/// This is the first exception from an Answer callback. Exceptions thrown on a timer tick
		/// would not reach the test, so it is kept here and rethrown in teardown.
		/// </summary>
		static Exception Failure;
		/// <summary>
		/// These are the timers created during one test. They are disposed in teardown so an
		/// unfired one cannot act in the next test.
		/// </summary>
		static List<System.Windows.Forms.Timer> Timers = new List<System.Windows.Forms.Timer>();
		public static string BrowserLog = Environment.GetEnvironmentVariable("BROWSER_LOG");

		//破棄されない画面はMonoのファイナライザで落ちるので、ここで回収させる
		[TearDown]
		public void Dispose()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			foreach (System.Windows.Forms.Timer t in Timers)
				t.Dispose();
			Timers.Clear();
			// Failure is cleared before the throw so the next test starts without it.
			Exception e = Failure;
			Failure = null;
			if (e != null) throw e;
		}

		[SetUp]
		public void Clean()
		{
			//初回起動と同じ状態（設定ファイルもデータフォルダも無い）にする。HOMEはtests/runが作る一時フォルダ
			string vLocal = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			// CreateDirectory makes sure the folder exists, so GetFiles does not throw under a
			// fresh HOME.
			foreach (string vFile in Directory.GetFiles(Directory.CreateDirectory(vLocal).FullName, "user.config", SearchOption.AllDirectories))
				File.Delete(vFile);
			Settings.Default.Reload();
			string vDir = CCorePack.applicationDataPath + "/velroro.example";
			if (Directory.Exists(vDir))
				Directory.Delete(vDir, true);
			File.Delete(BrowserLog);
		}

		/// <summary>
		/// The value is empty until the main form first starts, which is what Novel checks for.
		/// </summary>
		public static string Folder { get { return Settings.Default.LavandulaFolder; } }

		public static T F<T>(object o, string name)
		{
			//Monoの画面部品は基底クラスの非公開フィールドにある
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
			Type t = o.GetType();
			while (t.GetField(name, flags) == null) t = t.BaseType;
			return (T)t.GetField(name, flags).GetValue(o);
		}

		public static string Text(object o, string name)
		{
			return F<Control>(o, name).Text;
		}

		public static void Click(object o, string name)
		{
			// A name that is neither a toolstrip item nor a Button fails the cast.
			object c = F<object>(o, name);
			if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
			else ((Button)c).PerformClick();
		}

		public static void Call(object o, string name)
		{
			// Calls a private handler with the object itself as sender and null as event args.
			// Only methods declared on the object's own type are found.
			o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, null });
		}

		// 次に開くモーダル画面（型名）へタイマーで答える
		public static void Answer(string type, Action<Form> act)
		{
			// A Windows Forms timer keeps ticking inside a modal dialog's message loop, so the
			// callback can reach a dialog opened by the later blocking call.
			System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
			t.Tick += (s, e) =>
			{
				Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == type && x.Visible);
				if (f == null) return;
				// The timer is stopped before act so a slow callback is not entered again on the
				// next tick.
				t.Stop();
				// Only the first error is kept, and the form is closed so the blocking call
				// returns.
				try { act(f); }
				catch (Exception ex) { Failure = Failure ?? ex; f.Close(); }
			};
			Timers.Add(t);
			t.Start();
		}

		// メッセージボックスへ答え、本文を返す
		public static string[] AnswerMessage(DialogResult result)
		{
			// A one-element array lets the caller hold the result before the box appears. It stays
			// null if no message box shows.
			string[] text = { null };
			Answer("MessageBoxForm", f => { text[0] = F<string>(f, "msgbox_text"); f.DialogResult = result; });
			return text;
		}

		public static frmMain Start()
		{
			frmMain m = new frmMain();
			m.Show();
			return m;
		}

		// 設定とcfgで小説を用意する
		public static void Novel(string ncode, string title, bool r18)
		{
			// Starting and closing the main form once creates the data folder and fills in its
			// path.
			if (Folder == "") Start().Close();
			IniFile ini = new IniFile(Folder + ncode + ".cfg");
			ini[ncode, "title"] = title;
			ini[ncode, "R18"] = r18 ? "1" : "0";
			if (Settings.Default.NovelList == null) Settings.Default.NovelList = new StringCollection();
			Settings.Default.NovelList.Add(ncode);
		}

		public static ListView List(frmMain m)
		{
			return F<ListView>(m, "listView");
		}

		public static void Select(frmMain m, string ncode)
		{
			foreach (ListViewItem item in List(m).Items)
				item.Selected = item.SubItems[1].Text == ncode;
		}

		// ブラウザ代わりのxdg-openが記録したURL
		public static string[] Opened(int count)
		{
			// Waits up to 100 × 50 ms, about 5 s, for at least count lines, then returns whatever
			// the log holds. With no log it returns an empty array.
			for (int i = 0; i < 100; i++)
			{
				if (File.Exists(BrowserLog) && File.ReadAllLines(BrowserLog).Length >= count) break;
				Thread.Sleep(50);
			}
			return File.Exists(BrowserLog) ? File.ReadAllLines(BrowserLog) : new string[0];
		}
	}
}
