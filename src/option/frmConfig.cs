/*
 * Options dialog that copies four user settings into its controls on load. On OK it writes them
 * back and saves them. Settings.Save is the override that writes every value, whether it is a
 * default or not, so all four are persisted.
 */
using System;
using System.Windows.Forms;

namespace Lavandula.option
{
	public partial class frmConfig : Form
	{
		#region [コンストラクタ]
		public frmConfig()
		{
			this.InitializeComponent();
		}
		#endregion

		#region [イベントプロシージャ]
		//***********************************************************************
		//  フォームロード時
		//***********************************************************************
		private void frmConfig_Load(object sender, EventArgs e)
		{
			this.cbListViewTitle.Checked = Properties.Settings.Default.frmMain_listView_title;
			// The stored int must be -1 or within the combo box's item range, or the assignment
			// throws and loading stops.
			this.cbDoubleClick.SelectedIndex = Properties.Settings.Default.frmMain_listView_doubleClick;
			this.cbLastPage.Checked = Properties.Settings.Default.card_lastpage;
			this.txtDonation.Text = Properties.Settings.Default.Donation;
		}

		//***********************************************************************
		//  OKクリックイベント
		//***********************************************************************
		private void btnOK_Click(object sender, EventArgs e)
		{
			Properties.Settings.Default.frmMain_listView_title = this.cbListViewTitle.Checked;
			// If no item is selected, -1 is stored.
			Properties.Settings.Default.frmMain_listView_doubleClick = this.cbDoubleClick.SelectedIndex;
			Properties.Settings.Default.card_lastpage = this.cbLastPage.Checked;
			Properties.Settings.Default.Donation = this.txtDonation.Text;
			// Settings change only in this handler, so leaving the dialog any other way keeps the
			// previous values in memory and on disk.
			Properties.Settings.Default.Save();
		}
		#endregion
	}
}
