/*
 * Runs the main window that keeps a list of registered novels, each keyed by its ncode and stored
 * as an INI-style <ncode>.cfg plus an <ncode>.png inside the data folder named in user settings.
 * On load, the form restores its geometry and view mode, makes sure the data folder exists, and
 * then has loadData rebuild the ListView and both image lists from the NovelList setting. Menu and
 * context-menu handlers share the action methods, which work on the single selected item whose Tag
 * holds a CNovel. On closing, saveData writes the ListView's ncodes back to NovelList, and frmExit
 * saves the view mode, column widths and window placement.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Specialized;
using System.Web;

using CKalanchoe;
using CorePack;

namespace Lavandula
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Maps a view index to menu check marks and a ListView mode: 0 gives details, 1 large
        /// icons and 2 small icons. Any other value falls back to details, so an out-of-range saved
        /// setting still gives a working view. The viewIcon parent is always left unchecked and
        /// only its two children carry the check. frmExit reads these check marks back to recover
        /// the index, so the two methods must stay in step.
        /// </summary>
        void viewListView(int iMenu)
        {
            switch (iMenu)
            {
                case 0:
                    viewList.Checked = true;
                    viewIcon.Checked = false;
                    viewIconLarge.Checked = false;
                    viewIconSmall.Checked = false;
                    //
                    listView.View = View.Details;
                    break;

                case 1:
                    viewList.Checked = false;
                    viewIcon.Checked = false;
                    viewIconLarge.Checked = true;
                    viewIconSmall.Checked = false;
                    //
                    listView.View = View.LargeIcon;
                    break;

                case 2:
                    viewList.Checked = false;
                    viewIcon.Checked = false;
                    viewIconLarge.Checked = false;
                    viewIconSmall.Checked = true;
                    //
                    listView.View = View.SmallIcon;
                    break;

                default:
                    viewList.Checked = true;
                    viewIcon.Checked = false;
                    viewIconLarge.Checked = false;
                    viewIconSmall.Checked = false;
                    //
                    listView.View = View.Details;
                    break;
            }
        }


        /// <summary>
        /// Restores window position, size, column widths and view mode from user settings before
        /// any data is loaded.
        /// </summary>
        void frmInit()
        {
            Location = Properties.Settings.Default.frmMain_Point;
            Size = Properties.Settings.Default.frmMain_Size;
            //
            colImage.Width = 61;
            colNCode.Width = Properties.Settings.Default.frmMain_colNCode_width;
            colTitle.Width = Properties.Settings.Default.frmMain_colTitle_width;
            //
            int sel = Properties.Settings.Default.frmMain_listView;
            viewListView(sel);
        }

        /// <summary>
        /// Makes sure the data folder exists. On first run the empty setting is replaced with a
        /// default folder under the application data path, and it is saved so later runs reuse it.
        /// As written, the result is always true.
        /// </summary>
        bool checkConfig()
        {
            bool bRet = true;

            string configFilePath = Properties.Settings.Default.LavandulaFolder;
            if (configFilePath == "")
            {
                //初期設定・デフォルト位置
                configFilePath = CCorePack.applicationDataPath + "\\velroro.example\\Lavandula\\";
                //
                Properties.Settings.Default.LavandulaFolder = configFilePath;
                Properties.Settings.Default.Save();
            }
            //それでもフォルダが無い場合・・・
            CCorePack.mkdir(configFilePath);
            //

            return bRet;
        }

        /// <summary>
        /// Rebuilds the list from scratch by clearing the items and both image lists, then reading
        /// each ncode's .cfg and optional .png. An ncode whose .cfg is missing is skipped, and
        /// because saveData writes from the ListView, it drops out of NovelList at the next close.
        /// </summary>
        void loadData()
        {
            listView.Items.Clear();
            //
            largeImageList.Images.Clear();
            smallImageList.Images.Clear();

            //noimage.png補充
            try
            {
                // Reading the bytes into a MemoryStream keeps the Image from holding the file
                // open. The placeholder is registered under the key "noimage" in both lists, and
                // any failure here is swallowed, so items can end up with no placeholder.
                Image noimage = Image.FromStream(new MemoryStream(File.ReadAllBytes(Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\noimage.png")));
                largeImageList.Images.Add("noimage", noimage);
                smallImageList.Images.Add("noimage", noimage);
            }
            catch (Exception) { }

            StringCollection novelList = Properties.Settings.Default.NovelList;
            string configFilePath = Properties.Settings.Default.LavandulaFolder + "\\";
            if (novelList != null)
            {
                foreach (string ncode in novelList)
                {
                    string iniFilePath = configFilePath + ncode + ".cfg";
                    if (File.Exists(iniFilePath))
                    {
                        // Each .cfg uses the ncode itself as the section name, with the keys title
                        // and R18.
                        IniFile inifile = new IniFile(iniFilePath);
                        //
                        CNovel wNovel = new CNovel();
                        wNovel.ncode = ncode;
                        wNovel.title = inifile[ncode, "title"];

                        try
                        {
                            // Only the exact string "1" counts as R18; any other value gives
                            // false, and the catch also yields false if the lookup throws.
                            if (inifile[ncode, "R18"] == "1")
                                wNovel.bR18 = true;
                            else
                                wNovel.bR18 = false;
                        }
                        catch
                        {
                            wNovel.bR18 = false;
                        }

                        //
                        ListViewItem item1 = new ListViewItem();

                        // The setting decides whether the item label shows the title or the ncode,
                        // while the sub-items always carry both for the detail columns.
                        if (Properties.Settings.Default.frmMain_listView_title)
                            item1.Text = wNovel.title;
                        else
                            item1.Text = wNovel.ncode;

                        // Every action method casts this Tag back to CNovel to find the novel it
                        // works on.
                        item1.Tag = wNovel;
                        item1.SubItems.Add(wNovel.ncode);
                        item1.SubItems.Add(wNovel.title);
                        //
                        string imagePath = configFilePath + ncode + ".png";
                        if (File.Exists(imagePath))
                        {
                            try
                            {
                                Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(imagePath)));
                                //
                                largeImageList.Images.Add(ncode, image);
                                smallImageList.Images.Add(ncode, image);
                            }
                            catch (Exception) { }
                            // The image key equals the ncode, so the icon is looked up by name in
                            // whichever image list the current view uses.
                            item1.ImageKey = ncode;
                        }
                        else
                        {
                            item1.ImageKey = "noimage";
                        }
                        //
                        listView.Items.Add(item1);
                    }
                }
            }
        }

        void refreshEx()
        {
            loadData();
        }

        /// <summary>
        /// Rewrites NovelList in the ListView's current order, which is sorted ascending by label
        /// text rather than by registration order. It runs on close and after a delete.
        /// </summary>
        void saveData()
        {
            //ListViewに登録されている分を設定に保存する
            StringCollection nList = new StringCollection();
            //
            foreach (ListViewItem item in listView.Items)
            {
                CNovel wNovel = (CNovel)item.Tag;
                //
                nList.Add(wNovel.ncode);
            }
            //
            Properties.Settings.Default.NovelList = nList;
            Properties.Settings.Default.Save();
        }

        void frmExit()
        {
            // This is the inverse of viewListView; when no view item is checked, the index falls
            // back to 0.
            if (viewList.Checked)
                Properties.Settings.Default.frmMain_listView = 0;
            else if (viewIconLarge.Checked)
                Properties.Settings.Default.frmMain_listView = 1;
            else if (viewIconSmall.Checked)
                Properties.Settings.Default.frmMain_listView = 2;
            else
                Properties.Settings.Default.frmMain_listView = 0;


            Properties.Settings.Default.frmMain_colImage_width = colImage.Width;
            Properties.Settings.Default.frmMain_colNCode_width = colNCode.Width;
            Properties.Settings.Default.frmMain_colTitle_width = colTitle.Width;
            Properties.Settings.Default.frmMain_Point = Location;
            Properties.Settings.Default.frmMain_Size = Size;
            Properties.Settings.Default.Save();
        }


        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// frmInit runs first so the view mode is set before items exist. checkConfig must precede
        /// loadData, because loadData builds file paths from LavandulaFolder, which is empty on
        /// first run.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            frmInit();
            //
            checkConfig();
            loadData();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // saveData runs before frmExit and both save settings, so the list and layout persist
            // on every close path, including the Close call from the exit menu.
            saveData();
            frmExit();
        }

        private void fileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void viewRefresh_Click(object sender, EventArgs e)
        {
            refreshEx();
        }

        private void viewList_Click(object sender, EventArgs e)
        {
            viewListView(0);
        }

        private void viewIconLarge_Click(object sender, EventArgs e)
        {
            viewListView(1);
        }

        private void viewIconSmall_Click(object sender, EventArgs e)
        {
            viewListView(2);
        }

        /// <summary>
        /// The about dialog is shown modally and disposed once it closes.
        /// </summary>
        private void helpAbout_Click(object sender, EventArgs e)
        {
            help.frmAbout about = new help.frmAbout();
            about.ShowDialog();
            about.Dispose();
        }

        /// <summary>
        /// The help items open web pages through CCorePack.shell, and the support, version and
        /// contact items all open the same page.
        /// </summary>
        private void helpSupport_Click(object sender, EventArgs e)
        {
            CCorePack.shell("https://belverio.example/soft/Lavandula/index.php");
        }

        private void helpVersion_Click(object sender, EventArgs e)
        {
            CCorePack.shell("https://belverio.example/soft/Lavandula/index.php");
        }

        private void helpDeveloper_Click(object sender, EventArgs e)
        {
            CCorePack.shell("https://belverio.example/blog/");
        }

        private void helpContact_Click(object sender, EventArgs e)
        {
            CCorePack.shell("https://belverio.example/soft/Lavandula/index.php");
        }

        /// <summary>
        /// The settings dialog is modal. Values it changes are read by this form only when they are
        /// next used, for example the folder at the next registration or reload.
        /// </summary>
        private void fileConfig_Click(object sender, EventArgs e)
        {
            option.frmConfig option1 = new option.frmConfig();
            option1.ShowDialog();
            option1.Dispose();
        }

        /// <summary>
        /// Opens the registration dialog with a fresh CNovel in mode true. On OK, the novel is
        /// added only if its ncode is not already listed, compared case-insensitively via ToUpper,
        /// so "n1234ab" matches "N1234AB". A duplicate writes nothing, and the list is reloaded in
        /// either case.
        /// </summary>
        void actionNovelRegist()
        {
            CNovel wNovel = new CNovel();
            //
            resist.frmRegist regist1 = new resist.frmRegist(wNovel, true);
            if (regist1.ShowDialog() == DialogResult.OK)
            {
                StringCollection nList = Properties.Settings.Default.NovelList;
                //
                string configFilePath = Properties.Settings.Default.LavandulaFolder + "\\";
                //
                wNovel = regist1._Novel;

                bool bFind = false;
                if(nList != null)
                { 
                    foreach (string nCode in nList)
                    {
                        if (wNovel.ncode.ToUpper() == nCode.ToUpper())
                        {
                            bFind = true;
                            break;
                        }
                    }
                }
                else
                {
                    bFind = false;
                    // The first registration starts a new collection, because the setting is still
                    // null.
                    nList = new StringCollection();
                }

                if (!bFind)
                {
                    // A new entry is appended to NovelList and saved, then gets its .cfg with
                    // title and R18 written as "1" or "0".
                    nList.Add(wNovel.ncode);
                    //
                    Properties.Settings.Default.NovelList = nList;
                    Properties.Settings.Default.Save();
                    //
                    string path = configFilePath + wNovel.ncode + ".cfg";
                    IniFile inifile = new IniFile(path);
                    inifile[wNovel.ncode, "title"] = wNovel.title;
                    if (wNovel.bR18)
                        inifile[wNovel.ncode, "R18"] = "1";
                    else
                        inifile[wNovel.ncode, "R18"] = "0";

                    //ファイル名でイメージファイルパスを作る
                    string imagepath = configFilePath + wNovel.ncode + ".png";
                    // Passing true as the last argument lets the placeholder overwrite any
                    // existing image file of that name.
                    File.Copy(Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\noimage.png", imagepath,true);
                }
                refreshEx();
                
            }
            regist1.Dispose();
        }

        private void novelRegist_Click(object sender, EventArgs e)
        {
            actionNovelRegist();
        }

        private void stripRegist_Click(object sender, EventArgs e)
        {
            actionNovelRegist();
        }

        /// <summary>
        /// Acts on the first selected item only, since MultiSelect is off. The confirmation box
        /// defaults to No through Button2.
        /// </summary>
        void actionNovelDelete()
        {
            if (listView.SelectedItems.Count > 0)
            {
                CNovel wNovel = (CNovel)listView.SelectedItems[0].Tag;
                //
                //選択されている小説[小説名]を、この一覧から取り除く。
                string body = "「" + wNovel.title + "」を、削除します。";
                if (DialogResult.Yes == MessageBox.Show(body, "管理小説削除", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                {
                    //ini ファイルの削除は行わずに、リストビューからの削除じゃ。
                    listView.SelectedItems[0].Remove();
                    // saveData has to run before refreshEx, because loadData rebuilds from
                    // NovelList and would bring the removed novel back if the order were reversed.
                    saveData();
                    //
                    refreshEx();
                }
            }
        }

        private void novelDelete_Click(object sender, EventArgs e)
        {
            actionNovelDelete();
        }

        private void stripDelete_Click(object sender, EventArgs e)
        {
            actionNovelDelete();
        }

        /// <summary>
        /// Opens the same dialog in mode false with the selected CNovel. After OK, files are
        /// written only when the returned ncode is absent from NovelList; if the ncode is
        /// unchanged, this method writes nothing and just reloads the list.
        /// </summary>
        void actionNovelView()
        {
            if (listView.SelectedItems.Count > 0)
            {
                CNovel wNovel = (CNovel)listView.SelectedItems[0].Tag;
                //
                resist.frmRegist regist1 = new resist.frmRegist(wNovel, false);
                if (regist1.ShowDialog() == DialogResult.OK)
                {
                    StringCollection nList = Properties.Settings.Default.NovelList;
                    //
                    string configFilePath = Properties.Settings.Default.LavandulaFolder + "\\";
                    //
                    wNovel = regist1._Novel;
                    //
                    bool bFind = false;
                    foreach (string nCode in nList)
                    {
                        if (wNovel.ncode.ToUpper() == nCode.ToUpper())
                        {
                            bFind = true;
                            break;
                        }
                    }
                    if (!bFind)
                    {
                        nList.Add(wNovel.ncode);
                        //
                        Properties.Settings.Default.NovelList = nList;
                        Properties.Settings.Default.Save();
                        //
                        string path = configFilePath + wNovel.ncode + ".cfg";
                        IniFile inifile = new IniFile(path);
                        inifile[wNovel.ncode, "title"] = wNovel.title;
                        if (wNovel.bR18)
                            inifile[wNovel.ncode, "R18"] = "1";
                        else
                            inifile[wNovel.ncode, "R18"] = "0";

                        //ファイル名でイメージファイルパスを作る
                        string imagepath = configFilePath + wNovel.ncode + ".png";
                        File.Copy(Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\noimage.png", imagepath, true);
                    }
                    refreshEx();
                }
                regist1.Dispose();
            }
        }

        private void novelView_Click(object sender, EventArgs e)
        {
            actionNovelView();
        }

        private void stripView_Click(object sender, EventArgs e)
        {
            actionNovelView();
        }

        /// <summary>
        /// Builds the novel's page address from its ncode, choosing the adult host when bR18 is
        /// set, and opens it through CCorePack.shell.
        /// </summary>
        void actionNovelSite()
        {
            if (listView.SelectedItems.Count > 0)
            {
                CNovel wNovel = (CNovel)listView.SelectedItems[0].Tag;

                //
                string url;
                if(wNovel.bR18)
                    url = "https://novel18.syosetu.com/" + wNovel.ncode + "/";
                else
                    url = "https://ncode.syosetu.com/" + wNovel.ncode + "/";

                CCorePack.shell(url);
            }
        }

        private void novelSite_Click(object sender, EventArgs e)
        {
            actionNovelSite();
        }

        private void stripSite_Click(object sender, EventArgs e)
        {
            actionNovelSite();
        }

        /// <summary>
        /// Shows the card dialog modally for the selected novel and disposes it after it closes.
        /// </summary>
        void actionNovelCard()
        {
            if (listView.SelectedItems.Count > 0)
            {
                CNovel wNovel = (CNovel)listView.SelectedItems[0].Tag;
                //
                card.frmCard card1 = new card.frmCard(wNovel);
                //
                card1.ShowDialog();
                card1.Dispose();
            }
        }

        private void novelCard_Click(object sender, EventArgs e)
        {
            actionNovelCard();
        }

        private void stripCard_Click(object sender, EventArgs e)
        {
            actionNovelCard();
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A setting chooses what a double-click does: 0 opens the edit dialog, 1 opens the novel
        /// page, and 2 or any other value opens the card dialog. Nothing happens when no item is
        /// selected.
        /// </summary>
        private void listView_DoubleClick(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count > 0)
            {
                //
                switch (Properties.Settings.Default.frmMain_listView_doubleClick)
                {
                    case 0:
                        actionNovelView();
                        break;

                    case 1:
                        actionNovelSite();
                        break;

                    case 2:
                        actionNovelCard();
                        break;

                    default:
                        actionNovelCard();
                        break;

                }
            }
        }

    }
}
