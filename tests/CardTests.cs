/*
 * Drives the card screen opened from the main list and checks four things: how fetched novel data
 * fills the form, when a card image may be drawn, how cards are saved and uploaded, and how the
 * tweet text is built. Each test first prepares a novel with Novel. OpenCard then schedules the
 * checks with Answer before making the blocking menu click, so they run inside the modal card
 * form. Afterwards it closes that form and the main form. Uploads are checked against files in the
 * folder named by LAVANDULA_CARDS.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using CorePack;
using Lavandula.Properties;
using NUnit.Framework;

namespace Lavandula.Tests
{
	[TestFixture]
	public class CardTests : Ui
	{
		/// <summary>
		/// Uploaded cards appear here as &lt;key&gt;.png, where the key is the text after '=' in
		/// the returned card URL. RefusedRegistShowsFailureAndEmptyUrl renames this folder so
		/// saving fails.
		/// </summary>
		static string Cards = Environment.GetEnvironmentVariable("LAVANDULA_CARDS");

		// 一覧の小説を選び、Twitterカード画面を操作して閉じる
		static void OpenCard(string ncode, Action<Form> act)
		{
			frmMain m = Start();
			Select(m, ncode);
			// Answer must come before Click because Click blocks until the card form closes. The
			// form is closed after act, so the click also returns when act succeeds.
			Answer("frmCard", f => { act(f); f.Close(); });
			Click(m, "novelCard");
			m.Close();
		}

		// 背景色でない点の数
		static int Drawn(Bitmap card, Rectangle area)
		{
			// The pixel at (550, 5) is taken as the background colour. Right and bottom edges are
			// exclusive, so Rectangle(190, 35, 350, 85) scans x 190–539 and y 35–119.
			int drawn = 0;
			for (int x = area.Left; x < area.Right; x++)
				for (int y = area.Top; y < area.Bottom; y++)
					if (card.GetPixel(x, y) != card.GetPixel(550, 5)) drawn++;
			return drawn;
		}

		// 小説データ取得・承諾・カード生成
		static void Generate(Form f)
		{
			Click(f, "btnNovelData");
			// The card button stays disabled until the agreement box is checked, so this step has
			// to come between fetching and generating.
			F<CheckBox>(f, "cbAgree").CheckState = CheckState.Checked;
			Click(f, "btnTwitterCard");
		}

		[Test]
		public void ReadsKnownNovelAndTogglesLink()
		{
			Novel("N1111AA", "登録名", false);
			OpenCard("N1111AA", f =>
			{
				// The title option stays disabled until novel data has been fetched.
				Assert.IsFalse(F<CheckBox>(f, "cbTitle").Enabled);
				Click(f, "btnNovelData");
				Assert.AreEqual("春告げ鳥の庭", Text(f, "lblTitle"));
				Assert.AreEqual("ファンタジー 日常 鳥", Text(f, "lblTag"));
				Assert.AreEqual("庭に春を告げる鳥が来る、小さな村の物語。", Text(f, "lblStory"));
				Assert.AreEqual("春告げ鳥の庭", Text(f, "txtTitle"));
				Assert.AreEqual("ファンタジー 日常 鳥", Text(f, "txtTag"));
				Assert.IsTrue(F<CheckBox>(f, "cbTitle").Enabled);
				// The link starts at the latest episode (12 for this code). Each click on
				// btnNovelUrl switches between that and the table of contents, and the button
				// caption names the target the next click would switch to.
				Assert.AreEqual("https://ncode.syosetu.com/n1111aa/12/", Text(f, "txtUrl"));
				Click(f, "btnNovelUrl");
				Assert.AreEqual("https://ncode.syosetu.com/n1111aa/", Text(f, "txtUrl"));
				Assert.AreEqual("最新話", Text(f, "btnNovelUrl"));
				Click(f, "btnNovelUrl");
				Assert.AreEqual("https://ncode.syosetu.com/n1111aa/12/", Text(f, "txtUrl"));
				Assert.AreEqual("目次", Text(f, "btnNovelUrl"));

				// These calls only launch the browser. Their URLs are checked after the form
				// closes, ignoring order.
				Click(f, "btnNovelSite");
				F<TextBox>(f, "txtTwitterAccount").Text = "lavandula_user";
				Click(f, "btnTwitterAccount");
				Call(f, "linkAgree_LinkClicked");
			});
			CollectionAssert.AreEquivalent(new[] { "https://ncode.syosetu.com/n1111aa/12/", "https://twitter.com/lavandula_user", "https://velroro.example/soft/Lavandula/agree.php" }, Opened(3));
		}

		[Test]
		public void ReadsR18NovelFromNovel18Api()
		{
			// With the R18 flag set, lookup and link use the adult site's host instead of the
			// regular one.
			Novel("N2222BB", "登録名", true);
			OpenCard("N2222BB", f =>
			{
				Click(f, "btnNovelData");
				Assert.AreEqual("夜想の館", Text(f, "lblTitle"));
				Assert.AreEqual("https://novel18.syosetu.com/n2222bb/7/", Text(f, "txtUrl"));
			});
		}

		[Test]
		public void UnknownNCodeLeavesFieldsDisabled()
		{
			// For a code the lookup doesn't know, even after agreeing, the fields and the card
			// button stay disabled.
			Novel("N0000XX", "登録名", false);
			OpenCard("N0000XX", f =>
			{
				Click(f, "btnNovelData");
				F<CheckBox>(f, "cbAgree").CheckState = CheckState.Checked;
				Assert.IsFalse(F<CheckBox>(f, "cbTitle").Enabled);
				Assert.IsFalse(F<TextBox>(f, "txtUrl").Enabled);
				Assert.IsFalse(F<Button>(f, "btnTwitterCard").Enabled);
			});
		}

		[Test]
		public void CardIsDrawnOnlyAfterAgree()
		{
			Novel("N1111AA", "登録名", false);
			OpenCard("N1111AA", f =>
			{
				Click(f, "btnNovelData");
				Assert.IsFalse(F<Button>(f, "btnTwitterCard").Enabled);
				F<CheckBox>(f, "cbAgree").CheckState = CheckState.Checked;
				// Base image 1 gives the background colour asserted below.
				F<ComboBox>(f, "cbBaseImage").SelectedIndex = 1;
				F<CheckBox>(f, "cbTitle").Checked = true;
				F<TextBox>(f, "txtTitle").Text = "Spring Garden";
				//「...」の画面が返す形（データフォルダ + "\\"）の表紙
				using (Bitmap cover = new Bitmap(80, 120))
				using (FileStream stream = File.Create(Folder + "cover.png"))
				{
					Graphics.FromImage(cover).Clear(Color.Red);
					cover.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
				}
				// The red cover shows at (20, 45). Counts above 50 in the two bands to its right
				// show that text was drawn there.
				F<TextBox>(f, "txtNovelImage").Text = Folder + "cover.png";
				Click(f, "btnTwitterCard");

				Bitmap card = (Bitmap)F<PictureBox>(f, "pictureBox").Image;
				Assert.AreEqual(Color.FromArgb(255, 250, 235), card.GetPixel(550, 5));
				Assert.AreEqual(Color.FromArgb(255, 0, 0), card.GetPixel(20, 45));
				Assert.Greater(Drawn(card, new Rectangle(190, 35, 350, 85)), 50);
				Assert.Greater(Drawn(card, new Rectangle(190, 270, 350, 20)), 50);
				Assert.IsTrue(F<Button>(f, "btnRegist").Enabled);
			});
		}

		[Test]
		public void DoubleClickSavesCardWhereTheDialogPoints()
		{
			Novel("N1111AA", "登録名", false);
			string saved = null;
			Size size = Size.Empty;
			OpenCard("N1111AA", f =>
			{
				Generate(f);
				size = F<PictureBox>(f, "pictureBox").Image.Size;
				// The double-click first asks a yes/no question and then opens the save dialog, so
				// both answers are queued before the call.
				AnswerMessage(DialogResult.Yes);
				Answer("DialogForm", d =>
				{
					// The save dialog runs inside a form whose type name is DialogForm. Its owner
					// field holds the FileDialog, so the file name is typed into that dialog's
					// combo box. The expected path shows that the dialog starts in the data
					// folder.
					FileDialog sfd = F<FileDialog>(d, "owner");
					F<ComboBox>(sfd, "fileNameComboBox").Text = "mycard.png";
					F<Button>(sfd, "openSaveButton").PerformClick();
					saved = sfd.FileName;
				});
				Call(f, "pictureBox_DoubleClick");
			});
			Assert.AreEqual(Folder + "mycard.png", saved);
			// The bytes are read into memory first so Image.FromStream does not keep the saved
			// file open. The image must match the preview's size.
			using (Image card = Image.FromStream(new MemoryStream(File.ReadAllBytes(saved))))
				Assert.AreEqual(size, card.Size);
		}

		[Test]
		public void RegistUploadsCardAndTweetTextEndsWithCardUrl()
		{
			Novel("N1111AA", "登録名", false);
			string[] message = null;
			OpenCard("N1111AA", f =>
			{
				Generate(f);
				message = AnswerMessage(DialogResult.OK);
				Click(f, "btnRegist");
				string url = Text(f, "txtCard");
				StringAssert.StartsWith("https://api.velroro.example/card.php?auth=", url);
				// The uploaded file must match, byte for byte, the card the app wrote to the data
				// folder as <code>.png.
				CollectionAssert.AreEqual(File.ReadAllBytes(Folder + "N1111AA.png"), File.ReadAllBytes(Path.Combine(Cards, url.Substring(url.IndexOf('=') + 1) + ".png")));

				// %title and %tag expand to the title and the space-joined tags. %novel expands to
				// the index URL and %url to the link box (latest episode). Two newlines and the
				// card URL are then appended.
				F<TextBox>(f, "txtTwitter").Text = "「%title」%tag %novel %url";
				Click(f, "btnTwitter");
				Assert.AreEqual("「春告げ鳥の庭」ファンタジー 日常 鳥 https://ncode.syosetu.com/n1111aa/ https://ncode.syosetu.com/n1111aa/12/" + Environment.NewLine + Environment.NewLine + url, Clipboard.GetText());
				Click(f, "btnCard");
				Assert.AreEqual(url, Clipboard.GetText());
			});
			StringAssert.StartsWith("カード登録に成功しました。", message[0]);
		}

		[Test]
		public void RefusedRegistShowsFailureAndEmptyUrl()
		{
			Novel("N1111AA", "登録名", false);
			string[] message = null;
			string card = null;
			string[] unreachable = null;
			string unreachableCard = null;
			// With the cards folder moved away, the server is reached but cannot save. The finally
			// block moves it back.
			Directory.Move(Cards, Cards + ".off");
			IWebProxy proxy = WebRequest.DefaultWebProxy;
			try
			{
				OpenCard("N1111AA", f =>
				{
					Generate(f);
					// A stale URL is filled in first, which shows that a failed registration
					// clears it to an empty string.
					F<TextBox>(f, "txtCard").Text = "https://api.velroro.example/card.php?auth=old";
					//サーバーに繋がらない（閉じたポートのプロキシ）
					TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
					closed.Start();
					WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)closed.LocalEndpoint).Port);
					closed.Stop();
					unreachable = AnswerMessage(DialogResult.OK);
					Click(f, "btnRegist");
					unreachableCard = Text(f, "txtCard");
					WebRequest.DefaultWebProxy = proxy;

					//繋がるがサーバーが保存できない
					F<TextBox>(f, "txtCard").Text = "https://api.velroro.example/card.php?auth=old";
					message = AnswerMessage(DialogResult.OK);
					Click(f, "btnRegist");
					card = Text(f, "txtCard");
				});
			}
			finally
			{
				// The proxy and folder are restored even if the callback failed, so later tests
				// see the normal setup.
				WebRequest.DefaultWebProxy = proxy;
				Directory.Move(Cards + ".off", Cards);
			}
			Assert.AreEqual("カード登録に失敗しました。", unreachable[0]);
			Assert.AreEqual("", unreachableCard);
			Assert.AreEqual("カード登録に失敗しました。", message[0]);
			Assert.AreEqual("", card);
		}

		[Test]
		public void CardOptionsComeBackAfterReopen()
		{
			//サイトのURLと同じ小文字のncode（APIは大文字で答える）
			Novel("n1111aa", "登録名", false);
			// The options changed here are expected to be stored when the form closes. The Reload
			// before the second open drops in-memory values, so the second form must read what was
			// saved.
			OpenCard("n1111aa", f =>
			{
				Click(f, "btnNovelData");
				F<CheckBox>(f, "cbTag").Checked = true;
				F<TextBox>(f, "txtTag").Text = "タグ1" + Environment.NewLine + "タグ2";
				F<ComboBox>(f, "cbBaseImage").SelectedIndex = 1;
				F<TextBox>(f, "txtTwitter").Text = "%title を更新";
				F<TextBox>(f, "txtTwitterAccount").Text = "lavandula_user";
			});
			Settings.Default.Reload();
			OpenCard("n1111aa", f =>
			{
				Assert.IsTrue(F<CheckBox>(f, "cbTag").Checked);
				// The title box was never checked, so it must come back unchecked.
				Assert.IsFalse(F<CheckBox>(f, "cbTitle").Checked);
				Assert.AreEqual("タグ1" + Environment.NewLine + "タグ2", Text(f, "txtTag"));
				Assert.AreEqual(1, F<ComboBox>(f, "cbBaseImage").SelectedIndex);
				Assert.AreEqual("%title を更新", Text(f, "txtTwitter"));
				Assert.AreEqual("lavandula_user", Text(f, "txtTwitterAccount"));
			});
		}
	}
}
