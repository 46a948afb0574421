namespace Lavandula.option
{
	partial class frmConfig
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		private void InitializeComponent()
		{
			this.cbListViewTitle = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbDoubleClick = new System.Windows.Forms.ComboBox();
			this.cbLastPage = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtDonation = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cbListViewTitle
			// 
			this.cbListViewTitle.AutoSize = true;
			this.cbListViewTitle.Location = new System.Drawing.Point(12, 12);
			this.cbListViewTitle.Name = "cbListViewTitle";
			this.cbListViewTitle.TabIndex = 0;
			this.cbListViewTitle.Text = "一覧に小説タイトルを表示する（オフ：小説コード）";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 45);
			this.label1.Name = "label1";
			this.label1.Text = "ダブルクリック時";
			// 
			// cbDoubleClick
			// 
			this.cbDoubleClick.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDoubleClick.Items.AddRange(new object[] {
			"修正/確認",
			"小説確認",
			"Twitterカード"});
			this.cbDoubleClick.Location = new System.Drawing.Point(150, 42);
			this.cbDoubleClick.Name = "cbDoubleClick";
			this.cbDoubleClick.Size = new System.Drawing.Size(200, 24);
			this.cbDoubleClick.TabIndex = 1;
			// 
			// cbLastPage
			// 
			this.cbLastPage.AutoSize = true;
			this.cbLastPage.Location = new System.Drawing.Point(12, 76);
			this.cbLastPage.Name = "cbLastPage";
			this.cbLastPage.TabIndex = 2;
			this.cbLastPage.Text = "Twitterカードのリンク先を最新話にする";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 109);
			this.label2.Name = "label2";
			this.label2.Text = "サポータコード";
			// 
			// txtDonation
			// 
			this.txtDonation.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.txtDonation.Location = new System.Drawing.Point(150, 106);
			this.txtDonation.Name = "txtDonation";
			this.txtDonation.Size = new System.Drawing.Size(250, 23);
			this.txtDonation.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(220, 144);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(86, 32);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(314, 144);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(86, 32);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "キャンセル";
			// 
			// frmConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(414, 188);
			this.Controls.Add(this.cbListViewTitle);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbDoubleClick);
			this.Controls.Add(this.cbLastPage);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtDonation);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfig";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "設定";
			this.Load += new System.EventHandler(this.frmConfig_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.CheckBox cbListViewTitle;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbDoubleClick;
		private System.Windows.Forms.CheckBox cbLastPage;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtDonation;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
