using System;
using System.Reflection;
using System.Windows.Forms;

namespace Lavandula.help
{
	public partial class frmAbout : Form
	{
		#region [コンストラクタ]
		public frmAbout()
		{
			this.InitializeComponent();
		}
		#endregion

		#region [イベントプロシージャ]
		//***********************************************************************
		//  フォームロード時（アセンブリ情報を表示）
		//***********************************************************************
		private void frmAbout_Load(object sender, EventArgs e)
		{
			Assembly vAssembly = typeof(frmAbout).Assembly;
			// The assembly must declare AssemblyProduct and AssemblyCopyright. GetCustomAttribute
			// returns null otherwise, and the cast result is then dereferenced on load.
			this.lblProduct.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(vAssembly, typeof(AssemblyProductAttribute))).Product;
			this.lblVersion.Text = "バージョン " + vAssembly.GetName().Version.ToString();
			this.lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(vAssembly, typeof(AssemblyCopyrightAttribute))).Copyright;
		}
		#endregion
	}
}
