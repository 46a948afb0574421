/*
 * Dialog for entering a new novel or editing an existing one. It edits the CNovel it is given in
 * place, so the caller reads the result from that same object after DialogResult OK. For an edit,
 * it also writes the title and the R18 flag to the novel's own cfg file under the configured
 * folder.
 */
using System;
using System.Windows.Forms;
using CorePack;
using CKalanchoe;

namespace Lavandula.resist
{
	public partial class frmRegist : Form
	{
		#region [変数]
		public CNovel _Novel;
		private bool bNew;
		#endregion

		#region [コンストラクタ]
		public frmRegist(CNovel aNovel, bool bNew)
		{
			this.InitializeComponent();
			this._Novel = aNovel;
			this.bNew = bNew;
		}
		#endregion

		#region [イベントプロシージャ]
		//***********************************************************************
		//  フォームロード時
		//***********************************************************************
		private void frmRegist_Load(object sender, EventArgs e)
		{
			this.txtNCode.Text = this._Novel.ncode;
			this.txtTitle.Text = this._Novel.title;
			this.cbR18.Checked = this._Novel.bR18;

			//修正時は小説コード変更不可
			this.txtNCode.ReadOnly = !this.bNew;
		}

		//***********************************************************************
		//  OKクリックイベント
		//***********************************************************************
		private void btnOK_Click(object sender, EventArgs e)
		{
			string vNCode = this.txtNCode.Text.Trim();
			// Only the code is required; the title may be empty. Surrounding spaces are removed
			// before both the check and the store.
			if (vNCode == "")
			{
				MessageBox.Show("小説コードを入力してください。", "小説登録");
				return;
			}
			this._Novel.ncode = vNCode;
			this._Novel.title = this.txtTitle.Text;
			this._Novel.bR18 = this.cbR18.Checked;

			//修正時はINIファイルへ書き込み（新規登録はfrmMainが書き込む）
			if (!this.bNew)
			{
				// The path is joined with a backslash: folder "C:\data" and code "n1234" give
				// "C:\data\n1234.cfg". The section name is the code itself.
				IniFile vIni = new IniFile(Properties.Settings.Default.LavandulaFolder + "\\" + vNCode + ".cfg");
				vIni[vNCode, "title"] = this._Novel.title;
				// Stored as "1" or "0", unlike the "True"/"False" sent to the card server.
				vIni[vNCode, "R18"] = this._Novel.bR18 ? "1" : "0";
			}
			// Setting DialogResult closes a modal dialog; on the empty-code path above, the dialog
			// stays open.
			this.DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
