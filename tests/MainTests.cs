/*
 * Tests the main form's novel list: first start, restoring the view and window layout,
 * registering, editing and deleting novels, and saving the list on exit. A novel is a code in the
 * NovelList setting plus a <code>.cfg file in the data folder, whose section is named after the
 * code and holds the title and R18 keys.
 */
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CorePack;
using Lavandula.Properties;
using NUnit.Framework;

namespace Lavandula.Tests
{
	[TestFixture]
	public class MainTests : Ui
	{
		// 登録画面へ入力してOK
		static void Regist(frmMain m, string menu, string ncode, string title, bool r18)
		{
			// Fills in the registration dialog and presses OK. The menu argument picks either the
			// main menu item or the context menu item.
			Answer("frmRegist", f =>
			{
				F<TextBox>(f, "txtNCode").Text = ncode;
				F<TextBox>(f, "txtTitle").Text = title;
				F<CheckBox>(f, "cbR18").Checked = r18;
				Click(f, "btnOK");
			});
			Click(m, menu);
		}

		[Test]
		public void FirstStartCreatesFolderAndListsNovelsWithCfg()
		{
			frmMain m = Start();
			Assert.AreEqual(CCorePack.applicationDataPath + "\\velroro.example\\Lavandula\\", Folder);
			Assert.IsTrue(Directory.Exists(Folder));
			m.Close();

			Novel("N1111AA", "春告げ鳥の庭", false);
			// N9999ZZ has no cfg, so it is not listed. A novel without an image gets the noimage
			// key.
			Settings.Default.NovelList.Add("N9999ZZ");
			m = Start();
			ListViewItem item = List(m).Items.Cast<ListViewItem>().Single();
			Assert.AreEqual("春告げ鳥の庭", item.Text);
			Assert.AreEqual("N1111AA", item.SubItems[1].Text);
			Assert.AreEqual("noimage", item.ImageKey);
			Assert.IsTrue(F<ImageList>(m, "largeImageList").Images.ContainsKey("noimage"));
		}

		[Test]
		public void ViewColumnsAndPlaceComeBackAfterClose()
		{
			frmMain m = Start();
			Click(m, "viewIconLarge");
			Assert.AreEqual(View.LargeIcon, List(m).View);
			Assert.IsTrue(F<ToolStripMenuItem>(m, "viewIconLarge").Checked);
			Assert.IsFalse(F<ToolStripMenuItem>(m, "viewList").Checked);
			F<ColumnHeader>(m, "colTitle").Width = 300;
			m.Location = new Point(40, 50);
			m.Size = new Size(600, 420);
			// Exit stores the view, the column width, the location and the size for the next
			// start.
			Click(m, "fileExit");

			//既定値のままの設定も次回起動時に読めること
			Settings next = new Settings();
			// A fresh Settings instance must read the default card text and colour even though
			// they were never saved.
			Assert.AreEqual("この小説は次のサイトで連載中", next.card_aboutString);
			Assert.AreEqual(Color.Gray, next.card_aboutColor);
			m = Start();
			Assert.AreEqual(View.LargeIcon, List(m).View);
			Assert.IsTrue(F<ToolStripMenuItem>(m, "viewIconLarge").Checked);
			Assert.AreEqual(300, F<ColumnHeader>(m, "colTitle").Width);
			Assert.AreEqual(new Point(40, 50), m.Location);
			Assert.AreEqual(new Size(600, 420), m.Size);
			Click(m, "viewList");
			Assert.AreEqual(View.Details, List(m).View);
			Assert.IsTrue(F<ToolStripMenuItem>(m, "viewList").Checked);
			Click(m, "viewIconSmall");
			Assert.AreEqual(View.SmallIcon, List(m).View);
			Assert.IsTrue(F<ToolStripMenuItem>(m, "viewIconSmall").Checked);
		}

		[Test]
		public void RegistWritesCfgPngAndListOnce()
		{
			frmMain m = Start();
			Regist(m, "novelRegist", "N1111AA", "春告げ鳥の庭", false);
			Regist(m, "stripRegist", "N2222BB", "夜想の館", true);
			// The lowercase form of an existing code counts as the same novel: the list keeps one
			// entry and the first title.
			Regist(m, "novelRegist", "n1111aa", "別名", false);

			CollectionAssert.AreEqual(new[] { "N1111AA", "N2222BB" }, Settings.Default.NovelList.Cast<string>().ToArray());
			Assert.AreEqual("春告げ鳥の庭", new IniFile(Folder + "N1111AA.cfg")["N1111AA", "title"]);
			Assert.AreEqual("0", new IniFile(Folder + "N1111AA.cfg")["N1111AA", "R18"]);
			Assert.AreEqual("1", new IniFile(Folder + "N2222BB.cfg")["N2222BB", "R18"]);
			// The image keys of both items are their codes.
			Assert.IsTrue(File.Exists(Folder + "N2222BB.png"));
			CollectionAssert.AreEquivalent(new[] { "N1111AA", "N2222BB" }, List(m).Items.Cast<ListViewItem>().Select(i => i.ImageKey).ToArray());
			CollectionAssert.IsSubsetOf(new[] { "N1111AA", "N2222BB" }, F<ImageList>(m, "largeImageList").Images.Keys);
		}

		[Test]
		public void EmptyNCodeIsRefusedAndDialogStaysOpen()
		{
			frmMain m = Start();
			string[] message = null;
			bool stillOpen = false;
			Answer("frmRegist", f =>
			{
				message = AnswerMessage(DialogResult.OK);
				Click(f, "btnOK");
				stillOpen = f.Visible;
				Click(f, "btnCancel");
			});
			Click(m, "novelRegist");
			Assert.AreEqual("小説コードを入力してください。", message[0]);
			Assert.IsTrue(stillOpen);
			// After the warning the dialog stays visible. NovelList stays null because nothing was
			// registered.
			Assert.IsNull(Settings.Default.NovelList);
		}

		[Test]
		public void ChangedTitleShowsAfterOK()
		{
			Novel("N1111AA", "春告げ鳥の庭", false);
			frmMain m = Start();
			Select(m, "N1111AA");
			Answer("frmRegist", f =>
			{
				Assert.AreEqual("春告げ鳥の庭", F<TextBox>(f, "txtTitle").Text);
				// When editing an existing novel the code is read-only. The changed title and R18
				// flag show after OK.
				Assert.IsTrue(F<TextBox>(f, "txtNCode").ReadOnly);
				F<TextBox>(f, "txtTitle").Text = "春の庭";
				F<CheckBox>(f, "cbR18").Checked = true;
				Click(f, "btnOK");
			});
			Click(m, "novelView");
			Assert.AreEqual("春の庭", List(m).Items[0].Text);
			Assert.AreEqual("1", new IniFile(Folder + "N1111AA.cfg")["N1111AA", "R18"]);
		}

		[Test]
		public void DeleteAsksAndYesRemoves()
		{
			Novel("N1111AA", "春告げ鳥の庭", false);
			frmMain m = Start();
			Select(m, "N1111AA");
			// Answering No keeps the item. Answering Yes removes it from the list and the settings
			// but leaves its cfg file.
			string[] message = AnswerMessage(DialogResult.No);
			Click(m, "novelDelete");
			Assert.AreEqual("「春告げ鳥の庭」を、削除します。", message[0]);
			Assert.AreEqual(1, List(m).Items.Count);

			AnswerMessage(DialogResult.Yes);
			Click(m, "stripDelete");
			Assert.AreEqual(0, List(m).Items.Count);
			Assert.AreEqual(0, Settings.Default.NovelList.Count);
			Assert.IsTrue(File.Exists(Folder + "N1111AA.cfg"));
		}

		[Test]
		public void ExitSavesTheList()
		{
			Novel("N1111AA", "春告げ鳥の庭", false);
			// On exit only codes that have a cfg, and so appear in the list, are saved. N9999ZZ is
			// dropped.
			Settings.Default.NovelList.Add("N9999ZZ");
			frmMain m = Start();
			Click(m, "fileExit");
			Assert.IsFalse(m.Visible);
			Settings.Default.Reload();
			CollectionAssert.AreEqual(new[] { "N1111AA" }, Settings.Default.NovelList.Cast<string>().ToArray());
		}
	}
}
