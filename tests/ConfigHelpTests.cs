/*
 * Checks the main-form actions that open web pages, the configurable list double-click action, the
 * OK/Cancel behaviour of the settings dialog, and the help menu with its about box. URLs are read
 * from the browser log through Opened.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lavandula.Properties;
using NUnit.Framework;

namespace Lavandula.Tests
{
	[TestFixture]
	public class ConfigHelpTests : Ui
	{
		[Test]
		public void SiteOpensNovelPageOrR18Page()
		{
			Novel("N1111AA", "春告げ鳥の庭", false);
			Novel("N2222BB", "夜想の館", true);
			frmMain m = Start();
			Select(m, "N1111AA");
			Click(m, "novelSite");
			// Waiting for the first URL before the second click keeps the log in order, so
			// AreEqual can compare the two in sequence.
			Opened(1);
			Select(m, "N2222BB");
			Click(m, "stripSite");
			CollectionAssert.AreEqual(new[] { "https://ncode.syosetu.com/N1111AA/", "https://novel18.syosetu.com/N2222BB/" }, Opened(2));
		}

		[Test]
		public void DoubleClickRunsTheSetAction()
		{
			Novel("N1111AA", "春告げ鳥の庭", false);
			frmMain m = Start();
			Select(m, "N1111AA");
			List<string> shown = new List<string>();
			// Values 0, 1 and 2 map to the combo entries: edit dialog, site page and card screen.
			// Value 1 opens no form, only the URL checked at the end.
			Settings.Default.frmMain_listView_doubleClick = 0;
			Answer("frmRegist", f => { shown.Add(f.Name); f.Close(); });
			Call(m, "listView_DoubleClick");
			Settings.Default.frmMain_listView_doubleClick = 1;
			Call(m, "listView_DoubleClick");
			Settings.Default.frmMain_listView_doubleClick = 2;
			Answer("frmCard", f => { shown.Add(f.Name); f.Close(); });
			Call(m, "listView_DoubleClick");
			CollectionAssert.AreEqual(new[] { "frmRegist", "frmCard" }, shown);
			CollectionAssert.AreEqual(new[] { "https://ncode.syosetu.com/N1111AA/" }, Opened(1));
		}

		[Test]
		public void ConfigOKSavesAndCancelKeeps()
		{
			Novel("N1111AA", "春告げ鳥の庭", false);
			frmMain m = Start();
			Answer("frmConfig", f =>
			{
				F<CheckBox>(f, "cbListViewTitle").Checked = false;
				F<ComboBox>(f, "cbDoubleClick").SelectedIndex = 1;
				F<CheckBox>(f, "cbLastPage").Checked = false;
				F<TextBox>(f, "txtDonation").Text = "supporter";
				Click(f, "btnOK");
			});
			// After OK the settings are saved. With title display off, the refreshed list shows
			// the code in the first column.
			Click(m, "fileConfig");
			Click(m, "viewRefresh");
			Assert.AreEqual("N1111AA", List(m).Items[0].Text);
			// Reload proves the values were written to the settings file and not just held in
			// memory.
			Settings.Default.Reload();
			Assert.AreEqual(1, Settings.Default.frmMain_listView_doubleClick);
			Assert.IsFalse(Settings.Default.card_lastpage);
			Assert.AreEqual("supporter", Settings.Default.Donation);

			Answer("frmConfig", f =>
			{
				Assert.IsFalse(F<CheckBox>(f, "cbListViewTitle").Checked);
				F<CheckBox>(f, "cbListViewTitle").Checked = true;
				F<ComboBox>(f, "cbDoubleClick").SelectedIndex = 2;
				Click(f, "btnCancel");
			});
			// After Cancel the settings keep the earlier values even though the controls were
			// changed.
			Click(m, "fileConfig");
			Assert.IsFalse(Settings.Default.frmMain_listView_title);
			Assert.AreEqual(1, Settings.Default.frmMain_listView_doubleClick);
		}

		[Test]
		public void HelpItemsOpenPagesAndAboutShowsVersion()
		{
			frmMain m = Start();
			foreach (string item in new[] { "helpSupport", "helpVersion", "helpDeveloper", "helpContact" })
				Click(m, item);
			string index = "https://belverio.example/soft/Lavandula/index.php";
			// Three items open the same index page and one opens the blog. They are compared
			// ignoring order.
			CollectionAssert.AreEquivalent(new[] { index, index, "https://belverio.example/blog/", index }, Opened(4));

			string[] about = null;
			Answer("frmAbout", f =>
			{
				about = new[] { Text(f, "lblProduct"), Text(f, "lblVersion"), Text(f, "lblCopyright") };
				Click(f, "btnOK");
			});
			Click(m, "helpAbout");
			CollectionAssert.AreEqual(new[] { "Lavandula", "バージョン 1.0.0.0", "Copyright © velroro.example" }, about);
		}
	}
}
