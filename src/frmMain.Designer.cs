namespace Lavandula
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.fileConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNovel = new System.Windows.Forms.ToolStripMenuItem();
            this.novelRegist = new System.Windows.Forms.ToolStripMenuItem();
            this.novelDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.novelView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.novelSite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.novelCard = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.helpVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.helpDeveloper = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContact = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.helpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.viewList = new System.Windows.Forms.ToolStripMenuItem();
            this.viewIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.viewIconLarge = new System.Windows.Forms.ToolStripMenuItem();
            this.viewIconSmall = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.viewRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.listView = new System.Windows.Forms.ListView();
            this.colImage = new System.Windows.Forms.ColumnHeader();
            this.colNCode = new System.Windows.Forms.ColumnHeader();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stripRegist = new System.Windows.Forms.ToolStripMenuItem();
            this.stripDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.stripView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.stripSite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.stripCard = new System.Windows.Forms.ToolStripMenuItem();
            this.largeImageList = new System.Windows.Forms.ImageList(this.components);
            this.smallImageList = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuNovel,
            this.menuHelp,
            this.menuView});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(546, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileConfig,
            this.toolStripMenuItem1,
            this.fileExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(67, 20);
            this.menuFile.Text = "ファイル(&F)";
            // 
            // fileConfig
            // 
            this.fileConfig.Name = "fileConfig";
            this.fileConfig.Size = new System.Drawing.Size(113, 22);
            this.fileConfig.Text = "設定(&S)";
            this.fileConfig.Click += new System.EventHandler(this.fileConfig_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(110, 6);
            // 
            // fileExit
            // 
            this.fileExit.Name = "fileExit";
            this.fileExit.Size = new System.Drawing.Size(113, 22);
            this.fileExit.Text = "終了(&X)";
            this.fileExit.Click += new System.EventHandler(this.fileExit_Click);
            // 
            // menuNovel
            // 
            this.menuNovel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novelRegist,
            this.novelDelete,
            this.novelView,
            this.toolStripMenuItem2,
            this.novelSite,
            this.toolStripMenuItem3,
            this.novelCard});
            this.menuNovel.Name = "menuNovel";
            this.menuNovel.Size = new System.Drawing.Size(83, 20);
            this.menuNovel.Text = "小説管理(&A)";
            // 
            // novelRegist
            // 
            this.novelRegist.Name = "novelRegist";
            this.novelRegist.Size = new System.Drawing.Size(180, 22);
            this.novelRegist.Text = "登録(&R)";
            this.novelRegist.Click += new System.EventHandler(this.novelRegist_Click);
            // 
            // novelDelete
            // 
            this.novelDelete.Name = "novelDelete";
            this.novelDelete.Size = new System.Drawing.Size(180, 22);
            this.novelDelete.Text = "削除(&D)";
            this.novelDelete.Click += new System.EventHandler(this.novelDelete_Click);
            // 
            // novelView
            // 
            this.novelView.Name = "novelView";
            this.novelView.Size = new System.Drawing.Size(180, 22);
            this.novelView.Text = "修正/確認(&V)";
            this.novelView.Click += new System.EventHandler(this.novelView_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // novelSite
            // 
            this.novelSite.Name = "novelSite";
            this.novelSite.Size = new System.Drawing.Size(180, 22);
            this.novelSite.Text = "小説確認(&S)";
            this.novelSite.Click += new System.EventHandler(this.novelSite_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 6);
            // 
            // novelCard
            // 
            this.novelCard.Name = "novelCard";
            this.novelCard.Size = new System.Drawing.Size(180, 22);
            this.novelCard.Text = "Twitterカード(&T)";
            this.novelCard.Click += new System.EventHandler(this.novelCard_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpSupport,
            this.helpVersion,
            this.helpDeveloper,
            this.helpContact,
            this.toolStripMenuItem5,
            this.helpAbout});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(65, 20);
            this.menuHelp.Text = "ヘルプ(&H)";
            // 
            // helpSupport
            // 
            this.helpSupport.Name = "helpSupport";
            this.helpSupport.Size = new System.Drawing.Size(180, 22);
            this.helpSupport.Text = "サポータ登録(&R)";
            this.helpSupport.Click += new System.EventHandler(this.helpSupport_Click);
            // 
            // helpVersion
            // 
            this.helpVersion.Name = "helpVersion";
            this.helpVersion.Size = new System.Drawing.Size(180, 22);
            this.helpVersion.Text = "最新バージョン確認(&S)";
            this.helpVersion.Click += new System.EventHandler(this.helpVersion_Click);
            // 
            // helpDeveloper
            // 
            this.helpDeveloper.Name = "helpDeveloper";
            this.helpDeveloper.Size = new System.Drawing.Size(180, 22);
            this.helpDeveloper.Text = "開発者(&D)";
            this.helpDeveloper.Click += new System.EventHandler(this.helpDeveloper_Click);
            // 
            // helpContact
            // 
            this.helpContact.Name = "helpContact";
            this.helpContact.Size = new System.Drawing.Size(180, 22);
            this.helpContact.Text = "問い合わせ(&C)";
            this.helpContact.Click += new System.EventHandler(this.helpContact_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(177, 6);
            // 
            // helpAbout
            // 
            this.helpAbout.Name = "helpAbout";
            this.helpAbout.Size = new System.Drawing.Size(180, 22);
            this.helpAbout.Text = "バージョン情報(&A)";
            this.helpAbout.Click += new System.EventHandler(this.helpAbout_Click);
            // 
            // menuView
            // 
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewList,
            this.viewIcon,
            this.toolStripMenuItem4,
            this.viewRefresh});
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(58, 20);
            this.menuView.Text = "表示(&V)";
            // 
            // viewList
            // 
            this.viewList.Name = "viewList";
            this.viewList.Size = new System.Drawing.Size(144, 22);
            this.viewList.Text = "一覧表示(&L)";
            this.viewList.Click += new System.EventHandler(this.viewList_Click);
            // 
            // viewIcon
            // 
            this.viewIcon.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewIconLarge,
            this.viewIconSmall});
            this.viewIcon.Name = "viewIcon";
            this.viewIcon.Size = new System.Drawing.Size(144, 22);
            this.viewIcon.Text = "アイコン表示(&I)";
            // 
            // viewIconLarge
            // 
            this.viewIconLarge.Name = "viewIconLarge";
            this.viewIconLarge.Size = new System.Drawing.Size(154, 22);
            this.viewIconLarge.Text = "大きいアイコン(&L)";
            this.viewIconLarge.Click += new System.EventHandler(this.viewIconLarge_Click);
            // 
            // viewIconSmall
            // 
            this.viewIconSmall.Name = "viewIconSmall";
            this.viewIconSmall.Size = new System.Drawing.Size(154, 22);
            this.viewIconSmall.Text = "小さいアイコン(&S)";
            this.viewIconSmall.Click += new System.EventHandler(this.viewIconSmall_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(141, 6);
            // 
            // viewRefresh
            // 
            this.viewRefresh.Name = "viewRefresh";
            this.viewRefresh.Size = new System.Drawing.Size(144, 22);
            this.viewRefresh.Text = "再描画(&R)";
            this.viewRefresh.Click += new System.EventHandler(this.viewRefresh_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 350);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(546, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.colNCode,
            this.colTitle});
            this.listView.ContextMenuStrip = this.contextMenuStrip;
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.listView.LargeImageList = this.largeImageList;
            this.listView.Location = new System.Drawing.Point(0, 24);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.ShowItemToolTips = true;
            this.listView.Size = new System.Drawing.Size(546, 326);
            this.listView.SmallImageList = this.smallImageList;
            this.listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView.TabIndex = 2;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listView.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
            // 
            // colImage
            // 
            this.colImage.Text = "";
            this.colImage.Width = 61;
            // 
            // colNCode
            // 
            this.colNCode.Text = "ncode";
            this.colNCode.Width = 80;
            // 
            // colTitle
            // 
            this.colTitle.Text = "title";
            this.colTitle.Width = 240;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripRegist,
            this.stripDelete,
            this.stripView,
            this.toolStripMenuItem6,
            this.stripSite,
            this.toolStripMenuItem7,
            this.stripCard});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(149, 126);
            // 
            // stripRegist
            // 
            this.stripRegist.Name = "stripRegist";
            this.stripRegist.Size = new System.Drawing.Size(148, 22);
            this.stripRegist.Text = "登録(&R)";
            this.stripRegist.Click += new System.EventHandler(this.stripRegist_Click);
            // 
            // stripDelete
            // 
            this.stripDelete.Name = "stripDelete";
            this.stripDelete.Size = new System.Drawing.Size(148, 22);
            this.stripDelete.Text = "削除(&D)";
            this.stripDelete.Click += new System.EventHandler(this.stripDelete_Click);
            // 
            // stripView
            // 
            this.stripView.Name = "stripView";
            this.stripView.Size = new System.Drawing.Size(148, 22);
            this.stripView.Text = "修正/確認(&V)";
            this.stripView.Click += new System.EventHandler(this.stripView_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(145, 6);
            // 
            // stripSite
            // 
            this.stripSite.Name = "stripSite";
            this.stripSite.Size = new System.Drawing.Size(148, 22);
            this.stripSite.Text = "小説確認(&S)";
            this.stripSite.Click += new System.EventHandler(this.stripSite_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(145, 6);
            // 
            // stripCard
            // 
            this.stripCard.Name = "stripCard";
            this.stripCard.Size = new System.Drawing.Size(148, 22);
            this.stripCard.Text = "Twitterカード(&T)";
            this.stripCard.Click += new System.EventHandler(this.stripCard_Click);
            // 
            // largeImageList
            // 
            this.largeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.largeImageList.ImageSize = new System.Drawing.Size(183, 96);
            this.largeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // smallImageList
            // 
            this.smallImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.smallImageList.ImageSize = new System.Drawing.Size(61, 32);
            this.smallImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 372);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMain";
            this.Text = "小説家になろうTwitterカード生成";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuNovel;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ToolStripMenuItem fileConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fileExit;
        private System.Windows.Forms.ToolStripMenuItem novelRegist;
        private System.Windows.Forms.ToolStripMenuItem novelDelete;
        private System.Windows.Forms.ToolStripMenuItem novelView;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem novelSite;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem novelCard;
        private System.Windows.Forms.ToolStripMenuItem helpSupport;
        private System.Windows.Forms.ToolStripMenuItem helpVersion;
        private System.Windows.Forms.ToolStripMenuItem helpDeveloper;
        private System.Windows.Forms.ToolStripMenuItem helpContact;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem helpAbout;
        private System.Windows.Forms.ToolStripMenuItem viewList;
        private System.Windows.Forms.ToolStripMenuItem viewIcon;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem viewRefresh;
        private System.Windows.Forms.ToolStripMenuItem viewIconLarge;
        private System.Windows.Forms.ToolStripMenuItem viewIconSmall;
        private System.Windows.Forms.ImageList largeImageList;
        private System.Windows.Forms.ImageList smallImageList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem stripRegist;
        private System.Windows.Forms.ToolStripMenuItem stripDelete;
        private System.Windows.Forms.ToolStripMenuItem stripView;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem stripSite;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem stripCard;
        private System.Windows.Forms.ColumnHeader colImage;
        private System.Windows.Forms.ColumnHeader colNCode;
        private System.Windows.Forms.ColumnHeader colTitle;
    }
}
