namespace Lavandula.card
{
    partial class frmCard
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.gbNCode = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblStory = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnNovelData = new System.Windows.Forms.Button();
			this.lblTag = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.btnTwitterAccount = new System.Windows.Forms.Button();
			this.txtTwitterAccount = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtCard = new System.Windows.Forms.TextBox();
			this.btnCard = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.btnTag = new System.Windows.Forms.Button();
			this.btnTitle = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnTwitter = new System.Windows.Forms.Button();
			this.lblTemp = new System.Windows.Forms.Label();
			this.txtTwitter = new System.Windows.Forms.TextBox();
			this.btnNovelSite = new System.Windows.Forms.Button();
			this.btnNovelUrl = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.txtUrl = new System.Windows.Forms.TextBox();
			this.txtTag = new System.Windows.Forms.TextBox();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.cbTag = new System.Windows.Forms.CheckBox();
			this.cbTitle = new System.Windows.Forms.CheckBox();
			this.btnNovelImage = new System.Windows.Forms.Button();
			this.cbBaseImage = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtNovelImage = new System.Windows.Forms.TextBox();
			this.cbNovelImage = new System.Windows.Forms.CheckBox();
			this.btnRegist = new System.Windows.Forms.Button();
			this.btnTwitterCard = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.cbAgree = new System.Windows.Forms.CheckBox();
			this.linkAgree = new System.Windows.Forms.LinkLabel();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.gbNCode.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(12, 12);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(553, 290);
			this.pictureBox.TabIndex = 2;
			this.pictureBox.TabStop = false;
			this.pictureBox.DoubleClick += new System.EventHandler(this.pictureBox_DoubleClick);
			// 
			// gbNCode
			// 
			this.gbNCode.Controls.Add(this.label5);
			this.gbNCode.Controls.Add(this.lblStory);
			this.gbNCode.Controls.Add(this.label3);
			this.gbNCode.Controls.Add(this.label2);
			this.gbNCode.Controls.Add(this.btnNovelData);
			this.gbNCode.Controls.Add(this.lblTag);
			this.gbNCode.Controls.Add(this.lblTitle);
			this.gbNCode.Location = new System.Drawing.Point(571, 12);
			this.gbNCode.Name = "gbNCode";
			this.gbNCode.Size = new System.Drawing.Size(361, 290);
			this.gbNCode.TabIndex = 0;
			this.gbNCode.TabStop = false;
			this.gbNCode.Text = "小説情報";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 114);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 16);
			this.label5.TabIndex = 4;
			this.label5.Text = "あらすじ";
			// 
			// lblStory
			// 
			this.lblStory.Location = new System.Drawing.Point(97, 114);
			this.lblStory.Name = "lblStory";
			this.lblStory.Size = new System.Drawing.Size(258, 135);
			this.lblStory.TabIndex = 5;
			this.lblStory.Text = "lblStory";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 50);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "タグ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "タイトル";
			// 
			// btnNovelData
			// 
			this.btnNovelData.Location = new System.Drawing.Point(211, 252);
			this.btnNovelData.Name = "btnNovelData";
			this.btnNovelData.Size = new System.Drawing.Size(144, 32);
			this.btnNovelData.TabIndex = 6;
			this.btnNovelData.Text = "小説データ取得";
			this.btnNovelData.UseVisualStyleBackColor = true;
			this.btnNovelData.Click += new System.EventHandler(this.btnNovelData_Click);
			// 
			// lblTag
			// 
			this.lblTag.Location = new System.Drawing.Point(97, 50);
			this.lblTag.Name = "lblTag";
			this.lblTag.Size = new System.Drawing.Size(258, 64);
			this.lblTag.TabIndex = 3;
			this.lblTag.Text = "label2";
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(97, 24);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(258, 16);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "label2";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.btnTwitterAccount);
			this.groupBox2.Controls.Add(this.txtTwitterAccount);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.txtCard);
			this.groupBox2.Controls.Add(this.btnCard);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.btnTag);
			this.groupBox2.Controls.Add(this.btnTitle);
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.Controls.Add(this.btnNovelSite);
			this.groupBox2.Controls.Add(this.btnNovelUrl);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.txtUrl);
			this.groupBox2.Controls.Add(this.txtTag);
			this.groupBox2.Controls.Add(this.txtTitle);
			this.groupBox2.Controls.Add(this.cbTag);
			this.groupBox2.Controls.Add(this.cbTitle);
			this.groupBox2.Controls.Add(this.btnNovelImage);
			this.groupBox2.Controls.Add(this.cbBaseImage);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.txtNovelImage);
			this.groupBox2.Controls.Add(this.cbNovelImage);
			this.groupBox2.Location = new System.Drawing.Point(12, 308);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(920, 340);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "オプション";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(472, 106);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(24, 16);
			this.label9.TabIndex = 16;
			this.label9.Text = "＠";
			// 
			// btnTwitterAccount
			// 
			this.btnTwitterAccount.Location = new System.Drawing.Point(845, 98);
			this.btnTwitterAccount.Name = "btnTwitterAccount";
			this.btnTwitterAccount.Size = new System.Drawing.Size(69, 32);
			this.btnTwitterAccount.TabIndex = 18;
			this.btnTwitterAccount.Text = "確認";
			this.btnTwitterAccount.UseVisualStyleBackColor = true;
			this.btnTwitterAccount.Click += new System.EventHandler(this.btnTwitterAccount_Click);
			// 
			// txtTwitterAccount
			// 
			this.txtTwitterAccount.Location = new System.Drawing.Point(502, 103);
			this.txtTwitterAccount.Name = "txtTwitterAccount";
			this.txtTwitterAccount.Size = new System.Drawing.Size(337, 23);
			this.txtTwitterAccount.TabIndex = 17;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(355, 106);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(114, 16);
			this.label8.TabIndex = 15;
			this.label8.Text = "Twitterアカウント";
			// 
			// txtCard
			// 
			this.txtCard.Location = new System.Drawing.Point(486, 307);
			this.txtCard.Name = "txtCard";
			this.txtCard.ReadOnly = true;
			this.txtCard.Size = new System.Drawing.Size(353, 23);
			this.txtCard.TabIndex = 20;
			// 
			// btnCard
			// 
			this.btnCard.Location = new System.Drawing.Point(845, 302);
			this.btnCard.Name = "btnCard";
			this.btnCard.Size = new System.Drawing.Size(69, 32);
			this.btnCard.TabIndex = 21;
			this.btnCard.Text = "Copy";
			this.btnCard.UseVisualStyleBackColor = true;
			this.btnCard.Click += new System.EventHandler(this.btnCard_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(359, 310);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(121, 16);
			this.label4.TabIndex = 19;
			this.label4.Text = "TwitterカードURL";
			// 
			// btnTag
			// 
			this.btnTag.Location = new System.Drawing.Point(92, 199);
			this.btnTag.Name = "btnTag";
			this.btnTag.Size = new System.Drawing.Size(257, 32);
			this.btnTag.TabIndex = 9;
			this.btnTag.Text = "フォント選択";
			this.btnTag.UseVisualStyleBackColor = true;
			this.btnTag.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// btnTitle
			// 
			this.btnTitle.Location = new System.Drawing.Point(92, 58);
			this.btnTitle.Name = "btnTitle";
			this.btnTitle.Size = new System.Drawing.Size(257, 32);
			this.btnTitle.TabIndex = 6;
			this.btnTitle.Text = "フォント選択";
			this.btnTitle.UseVisualStyleBackColor = true;
			this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btnTwitter);
			this.groupBox3.Controls.Add(this.lblTemp);
			this.groupBox3.Controls.Add(this.txtTwitter);
			this.groupBox3.Location = new System.Drawing.Point(358, 132);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(559, 164);
			this.groupBox3.TabIndex = 22;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Twitter投稿文章(サンプル)";
			// 
			// btnTwitter
			// 
			this.btnTwitter.Location = new System.Drawing.Point(415, 117);
			this.btnTwitter.Name = "btnTwitter";
			this.btnTwitter.Size = new System.Drawing.Size(144, 32);
			this.btnTwitter.TabIndex = 2;
			this.btnTwitter.Text = "クリップボードへコピー";
			this.btnTwitter.UseVisualStyleBackColor = true;
			this.btnTwitter.Click += new System.EventHandler(this.btnTwitter_Click);
			// 
			// lblTemp
			// 
			this.lblTemp.Location = new System.Drawing.Point(412, 22);
			this.lblTemp.Name = "lblTemp";
			this.lblTemp.Size = new System.Drawing.Size(141, 92);
			this.lblTemp.TabIndex = 1;
			this.lblTemp.Text = "%t → 小説タイトル";
			// 
			// txtTwitter
			// 
			this.txtTwitter.Location = new System.Drawing.Point(13, 19);
			this.txtTwitter.Multiline = true;
			this.txtTwitter.Name = "txtTwitter";
			this.txtTwitter.Size = new System.Drawing.Size(396, 130);
			this.txtTwitter.TabIndex = 0;
			// 
			// btnNovelSite
			// 
			this.btnNovelSite.Location = new System.Drawing.Point(845, 60);
			this.btnNovelSite.Name = "btnNovelSite";
			this.btnNovelSite.Size = new System.Drawing.Size(69, 32);
			this.btnNovelSite.TabIndex = 14;
			this.btnNovelSite.Text = "確認";
			this.btnNovelSite.UseVisualStyleBackColor = true;
			this.btnNovelSite.Click += new System.EventHandler(this.btnNovelSite_Click);
			// 
			// btnNovelUrl
			// 
			this.btnNovelUrl.Location = new System.Drawing.Point(770, 61);
			this.btnNovelUrl.Name = "btnNovelUrl";
			this.btnNovelUrl.Size = new System.Drawing.Size(69, 32);
			this.btnNovelUrl.TabIndex = 13;
			this.btnNovelUrl.Text = "最新話";
			this.btnNovelUrl.UseVisualStyleBackColor = true;
			this.btnNovelUrl.Click += new System.EventHandler(this.btnNovelUrl_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(355, 68);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 16);
			this.label6.TabIndex = 11;
			this.label6.Text = "リンク（小説）先";
			// 
			// txtUrl
			// 
			this.txtUrl.Location = new System.Drawing.Point(475, 65);
			this.txtUrl.Name = "txtUrl";
			this.txtUrl.ReadOnly = true;
			this.txtUrl.Size = new System.Drawing.Size(289, 23);
			this.txtUrl.TabIndex = 12;
			// 
			// txtTag
			// 
			this.txtTag.Location = new System.Drawing.Point(92, 237);
			this.txtTag.Multiline = true;
			this.txtTag.Name = "txtTag";
			this.txtTag.Size = new System.Drawing.Size(257, 97);
			this.txtTag.TabIndex = 10;
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(92, 96);
			this.txtTitle.Multiline = true;
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(257, 97);
			this.txtTitle.TabIndex = 7;
			// 
			// cbTag
			// 
			this.cbTag.AutoSize = true;
			this.cbTag.Location = new System.Drawing.Point(9, 206);
			this.cbTag.Name = "cbTag";
			this.cbTag.Size = new System.Drawing.Size(50, 20);
			this.cbTag.TabIndex = 8;
			this.cbTag.Text = "タグ";
			this.cbTag.UseVisualStyleBackColor = true;
			this.cbTag.CheckStateChanged += new System.EventHandler(this.cbTag_CheckStateChanged);
			// 
			// cbTitle
			// 
			this.cbTitle.AutoSize = true;
			this.cbTitle.Location = new System.Drawing.Point(9, 65);
			this.cbTitle.Name = "cbTitle";
			this.cbTitle.Size = new System.Drawing.Size(74, 20);
			this.cbTitle.TabIndex = 5;
			this.cbTitle.Text = "タイトル";
			this.cbTitle.UseVisualStyleBackColor = true;
			this.cbTitle.CheckStateChanged += new System.EventHandler(this.cbTitle_CheckStateChanged);
			// 
			// btnNovelImage
			// 
			this.btnNovelImage.Location = new System.Drawing.Point(882, 22);
			this.btnNovelImage.Name = "btnNovelImage";
			this.btnNovelImage.Size = new System.Drawing.Size(32, 32);
			this.btnNovelImage.TabIndex = 4;
			this.btnNovelImage.Text = "...";
			this.btnNovelImage.UseVisualStyleBackColor = true;
			this.btnNovelImage.Click += new System.EventHandler(this.btnNovelImage_Click);
			// 
			// cbBaseImage
			// 
			this.cbBaseImage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBaseImage.FormattingEnabled = true;
			this.cbBaseImage.Location = new System.Drawing.Point(92, 27);
			this.cbBaseImage.Name = "cbBaseImage";
			this.cbBaseImage.Size = new System.Drawing.Size(257, 24);
			this.cbBaseImage.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "背景画像：";
			// 
			// txtNovelImage
			// 
			this.txtNovelImage.Location = new System.Drawing.Point(475, 27);
			this.txtNovelImage.Name = "txtNovelImage";
			this.txtNovelImage.Size = new System.Drawing.Size(401, 23);
			this.txtNovelImage.TabIndex = 3;
			// 
			// cbNovelImage
			// 
			this.cbNovelImage.AutoSize = true;
			this.cbNovelImage.Location = new System.Drawing.Point(355, 29);
			this.cbNovelImage.Name = "cbNovelImage";
			this.cbNovelImage.Size = new System.Drawing.Size(108, 20);
			this.cbNovelImage.TabIndex = 2;
			this.cbNovelImage.Text = "表紙イメージ";
			this.cbNovelImage.UseVisualStyleBackColor = true;
			this.cbNovelImage.CheckStateChanged += new System.EventHandler(this.cbNovelImage_CheckStateChanged);
			// 
			// btnRegist
			// 
			this.btnRegist.Location = new System.Drawing.Point(706, 654);
			this.btnRegist.Name = "btnRegist";
			this.btnRegist.Size = new System.Drawing.Size(226, 32);
			this.btnRegist.TabIndex = 6;
			this.btnRegist.Text = "カード登録/投稿用URL生成";
			this.btnRegist.UseVisualStyleBackColor = true;
			this.btnRegist.Click += new System.EventHandler(this.btnRegist_Click);
			// 
			// btnTwitterCard
			// 
			this.btnTwitterCard.Location = new System.Drawing.Point(556, 654);
			this.btnTwitterCard.Name = "btnTwitterCard";
			this.btnTwitterCard.Size = new System.Drawing.Size(144, 32);
			this.btnTwitterCard.TabIndex = 5;
			this.btnTwitterCard.Text = "カード生成";
			this.btnTwitterCard.UseVisualStyleBackColor = true;
			this.btnTwitterCard.Click += new System.EventHandler(this.btnTwitterCard_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(12, 654);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(86, 32);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// cbAgree
			// 
			this.cbAgree.AutoSize = true;
			this.cbAgree.Location = new System.Drawing.Point(344, 664);
			this.cbAgree.Name = "cbAgree";
			this.cbAgree.Size = new System.Drawing.Size(15, 14);
			this.cbAgree.TabIndex = 2;
			this.cbAgree.UseVisualStyleBackColor = true;
			this.cbAgree.CheckStateChanged += new System.EventHandler(this.cbAgree_CheckStateChanged);
			// 
			// linkAgree
			// 
			this.linkAgree.AutoSize = true;
			this.linkAgree.Location = new System.Drawing.Point(365, 662);
			this.linkAgree.Name = "linkAgree";
			this.linkAgree.Size = new System.Drawing.Size(72, 16);
			this.linkAgree.TabIndex = 3;
			this.linkAgree.TabStop = true;
			this.linkAgree.Text = "注意事項";
			this.linkAgree.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAgree_LinkClicked);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(432, 662);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(118, 16);
			this.label7.TabIndex = 4;
			this.label7.Text = " に、承諾します。";
			// 
			// frmCard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(944, 696);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.linkAgree);
			this.Controls.Add(this.cbAgree);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnTwitterCard);
			this.Controls.Add(this.btnRegist);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.gbNCode);
			this.Controls.Add(this.pictureBox);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCard";
			this.ShowInTaskbar = false;
			this.Text = "Twitterカード生成登録";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCard_FormClosing);
			this.Load += new System.EventHandler(this.frmCard_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.gbNCode.ResumeLayout(false);
			this.gbNCode.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.GroupBox gbNCode;
        private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnNovelData;
        private System.Windows.Forms.Label lblTag;
        private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button btnNovelImage;
		private System.Windows.Forms.ComboBox cbBaseImage;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtNovelImage;
		private System.Windows.Forms.CheckBox cbNovelImage;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblStory;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnNovelSite;
		private System.Windows.Forms.Button btnNovelUrl;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtUrl;
		private System.Windows.Forms.TextBox txtTag;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.CheckBox cbTag;
		private System.Windows.Forms.CheckBox cbTitle;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnTwitter;
		private System.Windows.Forms.Label lblTemp;
		private System.Windows.Forms.TextBox txtTwitter;
		private System.Windows.Forms.Button btnTag;
		private System.Windows.Forms.Button btnTitle;
		private System.Windows.Forms.Button btnRegist;
		private System.Windows.Forms.TextBox txtCard;
		private System.Windows.Forms.Button btnCard;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnTwitterCard;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.CheckBox cbAgree;
		private System.Windows.Forms.LinkLabel linkAgree;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button btnTwitterAccount;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtTwitterAccount;
		private System.Windows.Forms.Label label9;
    }
}
