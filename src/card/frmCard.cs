/*
 * Runs a dialog that renders a 553x290 share-card image for one novel, keeps that novel's card
 * options, and uploads the card to get a share URL. On load, frmInit applies the stored fonts and
 * position and switches off everything that depends on novel data. loadData then fills the
 * controls from application settings and from a per-novel .cfg file named after the novel code.
 * btnNovelData_Click replaces pNovel with freshly fetched data and, only when its bError flag is
 * clear, enables the options; the generate button also needs the agreement box ticked. Generating
 * draws into the picture box and enables registration, which saves the PNG and posts it as
 * multipart form data; a non-empty reply becomes the card URL, and closing writes options back to
 * the .cfg file and settings.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using CorePack;
using CKalanchoe;
using System.Net;
using System.Web;

namespace Lavandula.card
{
	public partial class frmCard : Form
	{
		#region [変数]
		/// <summary>
		/// Per-novel settings file. loadData and saveData each open it again from the folder
		/// setting plus the novel code.
		/// </summary>
		private IniFile ini;
		/// <summary>
		/// Current novel. It is replaced wholesale by btnNovelData_Click, and its bError flag
		/// decides whether novel-dependent controls and the generate button may be enabled.
		/// </summary>
		private CNovel pNovel = new CNovel();
		#endregion

		#region [コンストラクタ]
		public frmCard(CNovel aNovel)
		{
			this.InitializeComponent();
			this.pNovel = aNovel;
			// Marks the novel as not yet loaded, so checkAgree keeps the generate button disabled
			// and URL building falls back to the site root until btnNovelData_Click fetches data
			// without error.
			this.pNovel.bError = true;
		}
		#endregion

		#region [フォーム]
		//***********************************************************************
		//  フォーム初期化
		//***********************************************************************
		private void frmInit()
		{
			// Restores the form position and the title and tag fonts and colours saved by frmExit
			// or by the font dialogs.
			this.Location = Properties.Settings.Default.frmCard_Point;

			//フォント情報
			this.btnTitle.Font = Properties.Settings.Default.card_titleFont;
			this.btnTitle.ForeColor = Properties.Settings.Default.card_titleColor;
			this.btnTag.Font = Properties.Settings.Default.card_tagFont;
			this.btnTag.ForeColor = Properties.Settings.Default.card_tagColor;

			//非活性
			this.btnTwitterCard.Enabled = false;
			// Both actions start disabled. Generating needs fetched novel data plus agreement, and
			// registering needs a successfully generated image.
			this.btnRegist.Enabled = false ;

			//ユーザーアカウント
			this.txtTwitterAccount.Text = Properties.Settings.Default.card_account;

			//各設定値非表示
			this.setNovelData(false);
		}

		//***********************************************************************
		//  項目データ読込
		//***********************************************************************
		private void loadData()
		{
			//承諾可否
			this.cbAgree.Checked = Properties.Settings.Default.card_agree;

			//設定項目値
			this.cbBaseImage.Items.Clear();

			//背景イメージ
			foreach (string vItem in Properties.Settings.Default.card_backImage)
			{
				// Only background names whose PNG exists in the images folder beside the
				// executable are listed. The index saved in the .cfg file therefore refers to this
				// filtered list, not to the full setting.
				if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\" + vItem + ".png"))
				{
					this.cbBaseImage.Items.Add(vItem);
				}
			}

			//小説登録
			this.gbNCode.Tag = this.pNovel.ncode;
			// Shows the novel code in the group caption, e.g. a code N1234AB gives the caption
			// ending in (N1234AB).
			this.gbNCode.Text = "小説情報（" + this.pNovel.ncode + ")";

			//説明文
			this.lblTemp.Text = "タイトル(%title)" + Environment.NewLine +
								"タグ(%tag)" + Environment.NewLine +
								"小説URL(%novel)" + Environment.NewLine +
								"最新話URL(%url)";

			//INIファイル読込
			string vFile = Properties.Settings.Default.LavandulaFolder + "\\" + this.pNovel.ncode + ".cfg";
			// frmInit has already called setNovelData(false), so the checkbox changes below fire
			// handlers that find the boxes disabled and keep the title and tag fields off.
			this.ini = new IniFile(vFile);

			this.lblTitle.Text = this.pNovel.title;
			this.lblTag.Text = this.pNovel.keyword;
			this.lblStory.Text = this.pNovel.story;

			// The .cfg file stores flags as "1" or "0"; any other value, including a missing one,
			// reads as unchecked.
			if (this.ini["card", "title"] == "1")
			{
				this.cbTitle.Checked = true;
			}
			else
			{
				this.cbTitle.Checked = false;
			}
			// Multi-line text is stored on a single INI line with "<br />" in place of newlines;
			// saveData does the reverse.
			this.txtTitle.Text = this.ini["twitter", "title"].Replace("<br />", Environment.NewLine);


			if (this.ini["card", "tag"] == "1")
			{
				this.cbTag.Checked = true;
			}
			else
			{
				this.cbTag.Checked = false;
			}
			this.txtTag.Text = this.ini["twitter", "tag"].Replace("<br />", Environment.NewLine);


			// The saved background is a list index. A non-number throws in int.Parse, and an index
			// past the list end throws when assigned; either way the catch falls back to the first
			// entry.
			string vBack = this.ini["card", "backImage"];
			try
			{
				int vTag = int.Parse(vBack);
				this.cbBaseImage.SelectedIndex = vTag;
			}
			catch
			{
				this.cbBaseImage.SelectedIndex = 0;
			}


			if (this.ini["card", "NovelImage"] == "1")
			{
				this.cbNovelImage.Checked = true;
			}
			else
			{
				this.cbNovelImage.Checked = false;
			}
			this.txtNovelImage.Text = ini["twitter", "novelImage"];
			// cbNovelImage is never disabled by setNovelData, so its enabled state follows only
			// the checkbox. This line mirrors that for the path box.
			this.txtNovelImage.Enabled = this.cbNovelImage.Checked;

			string vTwit = this.ini["twitter", "template"];
			// With no saved template, a default post text is used that contains the %title, %url
			// and %tag placeholders, which btnTwitter_Click fills in.
			if (vTwit == "")
			{
				vTwit = "続きを更新しました「%title」 <br />%url<br /><br />#小説家になろう<br />%tag<br /><br />";
			}
			this.txtTwitter.Text = vTwit.Replace("<br />", Environment.NewLine);
		}

		//***********************************************************************
		//  タイトル変更
		//***********************************************************************
		private void checkTitle()
		{
			// When the checkbox itself is disabled (no novel data yet), the title text and font
			// button stay off whatever the tick state. Otherwise they follow the tick.
			if (!this.cbTitle.Enabled)
			{
				this.txtTitle.Enabled = false;
				this.btnTitle.Enabled = false;
			}
			else
			{
				this.txtTitle.Enabled = this.cbTitle.Checked;
				this.btnTitle.Enabled = this.cbTitle.Checked;
			}
		}

		//***********************************************************************
		//  タグ変更
		//***********************************************************************
		private void checkTag()
		{
			// Same rule as checkTitle, applied to the tag text and tag font button.
			if (!this.cbTag.Enabled)
			{
				this.txtTag.Enabled = false;
				this.btnTag.Enabled = false;
			}
			else
			{
				this.txtTag.Enabled = this.cbTag.Checked;
				this.btnTag.Enabled = this.cbTag.Checked;
			}
		}

		//***********************************************************************
		//  表紙イメージ利用変更
		//***********************************************************************
		private void checkNovelImage()
		{
			// Same rule for the cover path box and browse button. setNovelData never disables
			// cbNovelImage, so in practice the tick alone decides.
			if (!this.cbNovelImage.Enabled)
			{ 
				this.txtNovelImage.Enabled = false;
				this.btnNovelImage.Enabled = false;
			}
			else
			{
				this.txtNovelImage.Enabled = this.cbNovelImage.Checked;
				this.btnNovelImage.Enabled = this.cbNovelImage.Checked;
			}
		}

		//***********************************************************************
		//  承諾可否変更
		//***********************************************************************
		private void checkAgree()
		{
			// The generate button is enabled only when the novel data loaded without error and the
			// agreement box is ticked.
			if (!this.pNovel.bError)
			{				
				this.btnTwitterCard.Enabled = this.cbAgree.Checked;
			}
			else
			{
				this.btnTwitterCard.Enabled = false;
			}
		}

		//***********************************************************************
		//  小説項目表示関係
		//***********************************************************************
		private void setNovelData(bool bEnable)
		{
			//URL
			this.btnNovelUrl.Enabled = bEnable;
			// The URL box is read-only, so enabling it only changes its look. The latest and check
			// buttons beside it become usable together with it.
			this.txtUrl.Enabled = bEnable;
			this.btnNovelSite.Enabled = bEnable;

			//タイトル
			this.cbTitle.Enabled = bEnable;
			// The text fields follow their checkbox tick here, not bEnable; checkTitle and
			// checkTag apply the combined rule when the tick changes.
			this.txtTitle.Enabled = this.cbTitle.Checked;
			this.btnTitle.Enabled = this.cbTitle.Checked;

			//タグ
			this.cbTag.Enabled = bEnable;
			this.txtTag.Enabled = this.cbTag.Checked;
			this.btnTag.Enabled = this.cbTag.Checked;

			//Twitter投稿文章
			this.txtTwitter.Enabled = bEnable;
			// Ends by recomputing the generate button, because bError may have changed just before
			// this call.
			this.btnTwitter.Enabled = bEnable;

			//承諾可否
			this.checkAgree();
		}

		//***********************************************************************
		//  項目データ保存
		//***********************************************************************
		private void saveData()
		{
			//INIファイルへ書き込み
			string vFile = Properties.Settings.Default.LavandulaFolder + "\\" + this.pNovel.ncode + ".cfg";
			// Writes every option back under the same section and key names that loadData reads,
			// so the two methods must stay in step.
			this.ini = new IniFile(vFile);

			if (this.cbTitle.Checked)
			{
				this.ini["card", "title"] = "1";
			}
			else
			{
				this.ini["card", "title"] = "0";
			}
			// Newlines become "<br />" so multi-line text fits on one INI line.
			this.ini["twitter", "title"] = this.txtTitle.Text.Replace(Environment.NewLine, "<br />");

			if (this.cbTag.Checked)
			{
				this.ini["card", "tag"] = "1";
			}
			else
			{
				this.ini["card", "tag"] = "0";
			}
			this.ini["twitter", "tag"] = this.txtTag.Text.Replace(Environment.NewLine, "<br />");

			//背景テンプレート
			this.ini["card", "backImage"] = this.cbBaseImage.SelectedIndex.ToString();

			//表紙イメージ
			if (this.cbNovelImage.Checked)
			{
				this.ini["card", "NovelImage"] = "1";
			}
			else
			{
				this.ini["card", "NovelImage"] = "0";
			}
			// The cover path is stored as typed, even when the cover checkbox is off.
			this.ini["twitter", "novelImage"] = this.txtNovelImage.Text;

			//Twitterカード投稿文章
			this.ini["twitter", "template"] = this.txtTwitter.Text.Replace(Environment.NewLine, "<br />");
		}

		//***********************************************************************
		//  フォーム終了
		//***********************************************************************
		private void frmExit()
		{
			//フォント情報
			Properties.Settings.Default.card_titleFont = this.btnTitle.Font;
			// Form-wide values go to application settings rather than the per-novel file, so they
			// carry over to every novel.
			Properties.Settings.Default.card_titleColor = this.btnTitle.ForeColor;
			Properties.Settings.Default.card_tagFont = this.btnTag.Font;
			Properties.Settings.Default.card_tagColor = this.btnTag.ForeColor;

			//承諾可否
			Properties.Settings.Default.card_agree = this.cbAgree.Checked;
			
			//アカウント情報
			Properties.Settings.Default.card_account = this.txtTwitterAccount.Text;

			//フォーム座標
			Properties.Settings.Default.frmCard_Point = this.Location;

			//情報保存
			Properties.Settings.Default.Save();
		}
		#endregion

		#region [イベントプロシージャ]

		//***********************************************************************
		//  フォームロード時
		//***********************************************************************
		private void frmCard_Load(object sender, EventArgs e)
		{
			//フォーム初期化
			this.frmInit();

			//項目データ読込
			this.loadData();
		}

		//***********************************************************************
		//  フォーム終了時
		//***********************************************************************
		private void frmCard_FormClosing(object sender, FormClosingEventArgs e)
		{
			//項目保存
			this.saveData();

			//フォーム保存
			this.frmExit();
		}

		//***********************************************************************
		//  小説情報最新化クリックイベント
		//***********************************************************************
		private void btnNovelData_Click(object sender, EventArgs e)
		{
			CKalanchoePack vKalanchoe = new CKalanchoePack();
			// Fetches data for the current code, using the current R18 flag, through
			// CKalanchoePack; a null result counts as failure.
			CNovel[] vNovel = vKalanchoe.getNovelData(this.pNovel.bR18, this.pNovel.ncode);

			if (vNovel != null)
			{			
				//小説選択時
				try
				{
					// Only the first returned entry is used. An empty array throws here and the
					// catch disables the options.
					this.pNovel = vNovel[0];
					if (!this.pNovel.bError)
					{
						this.lblTitle.Text = this.pNovel.title;
						this.lblTag.Text = this.pNovel.keyword;
						this.lblStory.Text = this.pNovel.story;
						// Fetched title and tags fill the card text only when the boxes are empty,
						// so edited text loaded from the .cfg file is kept.
						if (this.txtTitle.Text == "")
						{
							this.txtTitle.Text = this.pNovel.title;
						}
						if (this.txtTag.Text == "")
						{
							this.txtTag.Text = this.pNovel.keyword;
						}

						string vUrl;
						// R18 novels use the separate adult site host. The code is lower-cased in
						// the path, e.g. N1234AB gives /n1234ab/.
						if (this.pNovel.bR18)
						{
							vUrl = "https://novel18.syosetu.com/" + this.pNovel.ncode.ToLower() + "/";
						}
						else
						{
							vUrl = "https://ncode.syosetu.com/" + this.pNovel.ncode.ToLower() + "/";
						}

						// With the latest-page setting on, the URL ends in the episode count, e.g.
						// 57 gives /n1234ab/57/. The button then offers the table of contents, and
						// Tag "1" records that the URL points at an episode.
						if (Properties.Settings.Default.card_lastpage)
						{
							vUrl = vUrl + this.pNovel.general_all_no.ToString() + "/";
							this.btnNovelUrl.Text = "目次";
							this.btnNovelUrl.Tag = "1";
						}
						else
						{
							this.btnNovelUrl.Text = "最新話";
							this.btnNovelUrl.Tag = "0";
						}
						this.txtUrl.Text = vUrl;

						//各設定値表示
						this.setNovelData(true);
					}
					else
					{
						this.setNovelData(false);
					}
				}
				catch
				{
					this.setNovelData(false);
				}
			}
			else
			{
				this.setNovelData(false);
			}
		}

		//***********************************************************************
		//  閉じるクリックイベント
		//***********************************************************************
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		//***********************************************************************
		//  小説URL変更クリックイベント
		//***********************************************************************
		private void btnNovelUrl_Click(object sender, EventArgs e)
		{
			string vRet;
			// Without valid novel data, the URL falls back to the site root and the button state
			// is left alone. The button is normally disabled in this state anyway.
			if (this.pNovel.bError)
			{
				vRet = "https://ncode.syosetu.com/";
			}
			else
			{
				if (this.pNovel.bR18)
				{
					vRet = "https://novel18.syosetu.com/" + this.pNovel.ncode.ToLower() + "/";
				}
				else
				{
					vRet = "https://ncode.syosetu.com/" + this.pNovel.ncode.ToLower() + "/";
				}
				
				// Tag "1" means the URL currently points at the latest episode, so clicking
				// switches to the contents URL and flips the Tag to "0". Tag is set by
				// btnNovelData_Click before setNovelData(true) enables this button.
				if (this.btnNovelUrl.Tag.ToString() == "1")
				{
					this.btnNovelUrl.Text = "最新話";
					this.btnNovelUrl.Tag = "0" ;
				}
				else
				{
					// Switches to the latest-episode URL by appending general_all_no, e.g. 57
					// gives /n1234ab/57/.
					vRet = vRet + this.pNovel.general_all_no + "/";
					this.btnNovelUrl.Text = "目次";
					this.btnNovelUrl.Tag = "1";
				}
			}
			this.txtUrl.Text = vRet;
		}

		//***********************************************************************
		//  タイトルチェック変更
		//***********************************************************************
		private void cbTitle_CheckStateChanged(object sender, EventArgs e)
		{
			this.checkTitle();
		}
		
		//***********************************************************************
		//  タグチェック変更
		//***********************************************************************
		private void cbTag_CheckStateChanged(object sender, EventArgs e)
		{
			this.checkTag();
		}

		//***********************************************************************
		//  表紙チェック変更
		//***********************************************************************
		private void cbNovelImage_CheckStateChanged(object sender, EventArgs e)
		{
			this.checkNovelImage();
		}

		//***********************************************************************
		//  承諾可否チェック
		//***********************************************************************
		private void cbAgree_CheckStateChanged(object sender, EventArgs e)
		{
			this.checkAgree();
		}

		//***********************************************************************
		//  表紙設定クリック
		//***********************************************************************
		private void btnNovelImage_Click(object sender, EventArgs e)
		{
			//OpenFileDialogクラスのインスタンスを作成
			OpenFileDialog ofd = new OpenFileDialog();

			//はじめのファイル名を指定する
			ofd.FileName = this.pNovel.ncode + ".png";
			//はじめに表示されるフォルダを指定する
			if (this.txtNovelImage.Text == "")
			{
				// With no cover path yet, browsing starts in the folder that holds the .cfg files;
				// otherwise it starts in the chosen file's folder.
				ofd.InitialDirectory = Properties.Settings.Default.LavandulaFolder;
			}
			else
			{
				ofd.InitialDirectory = Path.GetDirectoryName(this.txtNovelImage.Text);
			}
			//[ファイルの種類]に表示される選択肢を指定する
			ofd.Filter =
				"pngファイル(*.png)|*.png|すべてのファイル(*.*)|*.*";
			//[ファイルの種類]ではじめに
			//「pngファイル」が選択されているようにする
			ofd.FilterIndex = 1;
			//ダイアログボックスのタイトルを指定する
			ofd.Title = "開くファイルを選択してください";
			//ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
			ofd.RestoreDirectory = true;
			//存在しないファイルの名前が指定されたとき警告を表示する
			//デフォルトでTrueなので指定する必要はないが、明示しておく
			ofd.CheckFileExists = true;
			//存在しないパスが指定されたとき警告を表示する
			//デフォルトでTrueなので指定する必要はないが、明示しておく
			ofd.CheckPathExists = true;

			//ダイアログを表示する
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				// Only the path is stored. The file is read when the card is generated, and it is
				// drawn only if it still exists then.
				this.txtNovelImage.Text = ofd.FileName;
			}
		}

		//***********************************************************************
		//  小説サイトクリックイベント
		//***********************************************************************
		private void btnNovelSite_Click(object sender, EventArgs e)
		{
			// Opens the URL currently shown through CCorePack.shell.
			CCorePack.shell(this.txtUrl.Text);
		}


		//***********************************************************************
		//  承諾可否クリック
		//***********************************************************************
		private void linkAgree_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the page with the notes the user agrees to through the checkbox.
			CCorePack.shell("https://velroro.example/soft/Lavandula/agree.php");
		}

		//***********************************************************************
		//  Twitterアカウントクリック
		//***********************************************************************
		private void btnTwitterAccount_Click(object sender, EventArgs e)
		{
			// The account name is escaped with Uri.EscapeDataString before it becomes part of the
			// profile URL path.
			CCorePack.shell("https://twitter.com/" + Uri.EscapeDataString(this.txtTwitterAccount.Text));
		}

		//***********************************************************************
		//  タイトルフォント設定クリック
		//***********************************************************************
		private void btnTitle_Click(object sender, EventArgs e)
		{
			FontDialog vDialog = new FontDialog();

			//ダイアログのフォント表示フォントを設定
			vDialog.Font = this.btnTitle.Font;
			// The dialog starts from the button's font and colour, which frmInit loaded from the
			// saved settings.
			vDialog.Color = this.btnTitle.ForeColor;

			//存在しないフォントやスタイルが指定された場合にエラーメッセージを表示するか
			vDialog.FontMustExist = true;

			//縦書きフォントの表示/非表示を設定
			vDialog.AllowVerticalFonts = true;

			//色の設定ボタンを表示するかどうかを設定
			vDialog.ShowColor = true;

			//取り消し線、下線、テキストの色などのフォント属性を指定可能にするかどうかを設定
			vDialog.ShowEffects = true;

			//ダイアログボックスに等幅フォントのみを表示するかどうかを設定
			vDialog.FixedPitchOnly = false;

			//GDI+ベクタ フォントの一覧表示するかどうかを設定
			vDialog.AllowVectorFonts = true;

			//ダイアログを表示し、戻り値が[OK]の場合は
			//選択されたフォントとフォント色でテキストを表示
			if (vDialog.ShowDialog() != DialogResult.Cancel)
			{
				//選択された色でテキストを表示する
				this.btnTitle.Font = vDialog.Font;
				this.btnTitle.ForeColor = vDialog.Color;
				// The settings are saved at once because btnTwitterCard_Click reads the font and
				// colour from settings, not from the button.
				Properties.Settings.Default.card_titleFont = vDialog.Font;
				Properties.Settings.Default.card_titleColor = vDialog.Color;
				Properties.Settings.Default.Save();
			}
		}

		//***********************************************************************
		//  タグフォント設定クリック
		//***********************************************************************
		private void btnTag_Click(object sender, EventArgs e)
		{
			FontDialog vDialog = new FontDialog();

			//ダイアログのフォント表示フォントを設定
			vDialog.Font = this.btnTag.Font;
			vDialog.Color = this.btnTag.ForeColor;

			//存在しないフォントやスタイルが指定された場合にエラーメッセージを表示するか
			vDialog.FontMustExist = true;

			//縦書きフォントの表示/非表示を設定
			vDialog.AllowVerticalFonts = true;

			//色の設定ボタンを表示するかどうかを設定
			vDialog.ShowColor = true;

			//取り消し線、下線、テキストの色などのフォント属性を指定可能にするかどうかを設定
			vDialog.ShowEffects = true;

			//ダイアログボックスに等幅フォントのみを表示するかどうかを設定
			vDialog.FixedPitchOnly = false;

			//GDI+ベクタ フォントの一覧表示するかどうかを設定
			vDialog.AllowVectorFonts = true;

			//ダイアログを表示し、戻り値が[OK]の場合は
			//選択されたフォントとフォント色でテキストを表示
			if (vDialog.ShowDialog() != DialogResult.Cancel)
			{
				//選択された色でテキストを表示する
				this.btnTag.Font = vDialog.Font;
				this.btnTag.ForeColor = vDialog.Color;
				// Same as the title font: the card draws with the saved setting, so it is stored
				// and saved right away.
				Properties.Settings.Default.card_tagFont = vDialog.Font;
				Properties.Settings.Default.card_tagColor = vDialog.Color;
				Properties.Settings.Default.Save();
			}
		}

		//***********************************************************************
		//  TwitterカードURLコピー
		//***********************************************************************
		private void btnCard_Click(object sender, EventArgs e)
		{
			// Copies the card URL produced by a successful registration; it is empty if
			// registration failed or has not run.
			CCorePack.setClipboardString(this.txtCard.Text);
		}

		//***********************************************************************
		//  Twitter投稿文章コピー
		//***********************************************************************
		private void btnTwitter_Click(object sender, EventArgs e)
		{
			// Builds the post text from the template by replacing %title and %tag with the current
			// card text, then %novel and %url with the contents and latest-episode URLs.
			string vTemp = this.txtTwitter.Text;
			vTemp = vTemp.Replace("%title", this.txtTitle.Text);
			vTemp = vTemp.Replace("%tag", this.txtTag.Text);

			string vUrl;
			string vUrlX;
			// Without valid novel data, both placeholders become the site root.
			if (this.pNovel.bError)
			{
				vUrl = "https://ncode.syosetu.com/";
				vUrlX = "https://ncode.syosetu.com/";
			}
			else
			{
				if (this.pNovel.bR18)
				{
					vUrl = "https://novel18.syosetu.com/" + this.pNovel.ncode.ToLower() + "/";
					// %url always points at the latest episode, e.g. code N1234AB with 57 episodes
					// gives /n1234ab/57/, while %novel gives /n1234ab/. This is independent of the
					// URL box.
					vUrlX = "https://novel18.syosetu.com/" + this.pNovel.ncode.ToLower() + "/" + this.pNovel.general_all_no.ToString() + "/";
				}
				else
				{
					vUrl = "https://ncode.syosetu.com/" + this.pNovel.ncode.ToLower() + "/";
					vUrlX = "https://ncode.syosetu.com/" + this.pNovel.ncode.ToLower() + "/" + this.pNovel.general_all_no.ToString() + "/";
				}
			}
				
			vTemp = vTemp.Replace("%novel", vUrl);
			vTemp = vTemp.Replace("%url", vUrlX);
			// The card URL is appended after a blank line, so an empty card URL leaves only
			// trailing newlines.
			vTemp = vTemp + Environment.NewLine + Environment.NewLine + this.txtCard.Text;

			CCorePack.setClipboardString(vTemp);
		}

		//***********************************************************************
		//  Twitterカード生成実行
		//***********************************************************************
		private void btnTwitterCard_Click(object sender, EventArgs e)
		{
			//画像を初期化
			this.pictureBox.Image = null;

			// Any failure while drawing, such as a missing background file or no background
			// selected, lands in the catch and keeps registration disabled.
			try
			{
				//背景イメージ取得
				string vTag = this.cbBaseImage.Items[this.cbBaseImage.SelectedIndex].ToString();
				string vFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\" + vTag + ".png";

				//画像描画準備
				Bitmap bmp = new Bitmap(this.pictureBox.Width, this.pictureBox.Height);
				// The file is read into memory first and the bitmap is built from a MemoryStream,
				// so the PNG file on disk is not held open by the Bitmap.
				Bitmap baseImage = new Bitmap(new MemoryStream(File.ReadAllBytes(vFile)));
				Graphics g = Graphics.FromImage(bmp);
				// The background is drawn at its own pixel size from the top-left corner; anything
				// beyond 553x290 is cut off.
				g.DrawImage(baseImage, 0, 0, baseImage.Width, baseImage.Height);
				baseImage.Dispose();

				//小説カバー
				string vNovelFile = this.txtNovelImage.Text;
				// The cover is optional. A missing file is skipped silently, and the tick on
				// cbNovelImage is not consulted here.
				if (File.Exists(vNovelFile))
				{
					Bitmap novelImage = new Bitmap(new MemoryStream(File.ReadAllBytes(vNovelFile)));

					//リサイズ
					int tWidth = 160;
					// The cover is scaled to 160 pixels wide with its aspect ratio kept, e.g.
					// 400x600 gives 160x240.
					int tHeight = (int)(novelImage.Height * ((double)tWidth / novelImage.Width));
					Bitmap rstImage = new Bitmap(tWidth, tHeight);
					Graphics rgr = Graphics.FromImage(rstImage);
					rgr.InterpolationMode = InterpolationMode.HighQualityBicubic;
					rgr.DrawImage(novelImage, 0, 0, tWidth, tHeight);
					rgr.Dispose();

					// The cover goes at x 10, so it ends at x 170 and leaves a 20 pixel gap before
					// the text column at x 190.
					g.DrawImage(rstImage, 10, 35, rstImage.Width, rstImage.Height);
				}

				//小説タイトル
				if (this.cbTitle.Checked)
				{
					string title = this.txtTitle.Text;
					Font FontTitle = Properties.Settings.Default.card_titleFont;
					Brush BrushTitle = new SolidBrush( Properties.Settings.Default.card_titleColor );
					// Title box: 353 by 85 pixels at (190,35). DrawString wraps the text inside it
					// and clips what does not fit.
					RectangleF rectTitle = new RectangleF(190, 35, 353, 85);
					g.DrawString(title, FontTitle, BrushTitle, rectTitle);
				}

				//小説タグ
				if (this.cbTag.Checked)
				{
					string Tag = this.txtTag.Text;
					Font FontTag = Properties.Settings.Default.card_tagFont;
					Brush BrushTag = new SolidBrush(Properties.Settings.Default.card_tagColor );
					// Tag box: directly below the title area, from y 125 with height 135, so it
					// ends at y 260.
					RectangleF rectTag = new RectangleF(190, 125, 353, 135);
					g.DrawString(Tag, FontTag, BrushTag, rectTag);
				}

				//なろう説明文
				string vTmp = Properties.Settings.Default.card_aboutString;
				Font FontAbout = Properties.Settings.Default.card_aboutFont;
				Brush BrushAbout = new SolidBrush(Properties.Settings.Default.card_aboutColor );
				// The footer text from settings goes on a 20 pixel strip at y 270, the bottom of
				// the 290 pixel card.
				RectangleF rectAbout = new RectangleF(190,270,250,20);
				g.DrawString(vTmp, FontAbout, BrushAbout, rectAbout);

				//なろうサイト名
				string vNarou = "小説家になろう";
				Brush BrushNarou = new SolidBrush(Properties.Settings.Default.card_narouColor );
				// The fixed site name shares the footer font but uses its own colour, right of the
				// 250 pixel footer box, which ends at x 440.
				RectangleF rectNarou = new RectangleF(458,270,90,20);
				g.DrawString(vNarou, FontAbout, BrushNarou, rectNarou);


				// The Graphics is released before the bitmap is handed to the picture box, which
				// shows it and is what both save paths write out.
				g.Dispose();

				//画像のロード
				this.pictureBox.Image = bmp;

				//登録ボタン活性化
				this.btnRegist.Enabled = true;
			}
			catch
			{
				// Registration stays off after a failure; the picture box was cleared at the
				// start, so the card shown is no longer the one that would be uploaded.
				this.btnRegist.Enabled = false;
			}

		}

		//***********************************************************************
		//  画像をダブルクリックで画像保存
		//***********************************************************************
		private void pictureBox_DoubleClick(object sender, EventArgs e)
		{
			DialogResult vDiag = MessageBox.Show("現状のカードを保存しますか？",
													"Twitterカード",
													 MessageBoxButtons.YesNo,
													 MessageBoxIcon.Asterisk,
													 MessageBoxDefaultButton.Button1);
			// Saves the picture box image as PNG under a chosen name. Nothing is written if no
			// card has been generated.
			if (vDiag == System.Windows.Forms.DialogResult.Yes)
			{
				//SaveFileDialogクラスのインスタンスを作成
				SaveFileDialog sfd = new SaveFileDialog();

				//はじめのファイル名を指定する
				sfd.FileName = this.pNovel.ncode + ".png";
				//はじめに表示されるフォルダを指定する
				sfd.InitialDirectory = Properties.Settings.Default.LavandulaFolder;
				//[ファイルの種類]に表示される選択肢を指定する
				sfd.Filter =
					"pngファイル(*.png)|*.png|すべてのファイル(*.*)|*.*";
				//[ファイルの種類]ではじめに
				//「pngファイル」が選択されているようにする
				sfd.FilterIndex = 0;
				//タイトルを設定する
				sfd.Title = "保存先のファイルを選択してください";
				//ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
				sfd.RestoreDirectory = true;
				//既に存在するファイル名を指定したとき警告する
				//デフォルトでTrueなので指定する必要はないが、明示しておく
				sfd.OverwritePrompt = true;
				//存在しないパスが指定されたとき警告を表示する
				//デフォルトでTrueなので指定する必要はないが、明示しておく
				sfd.CheckPathExists = true;

				//ダイアログを表示する
				if (sfd.ShowDialog() == DialogResult.OK && pictureBox.Image != null)
				{
					//ファイルに保存
					using (FileStream vStream = File.Create(sfd.FileName)) pictureBox.Image.Save(vStream, ImageFormat.Png);
				}
			}
		}

		//***********************************************************************
		//  Twitterカード登録クリック
		//***********************************************************************
		private void btnRegist_Click(object sender, EventArgs e)
		{
			// Hands the current novel to CKalanchoePack.setNovelDataSite before the card is
			// written and uploaded.
			CKalanchoePack vKalanchoe = new CKalanchoePack();
			//小説データを登録
			vKalanchoe.setNovelDataSite(pNovel);


			//保存対象のファイル
			string vNFile = Properties.Settings.Default.LavandulaFolder + "\\" + this.pNovel.ncode + ".png";

			try
			{
				// Any existing card file for this code is removed first; a failed delete is
				// ignored and File.Create below overwrites anyway.
				System.IO.File.Delete(vNFile);
			}
			catch
			{
			}

			try
			{
				// If the image cannot be written, or no image exists, the empty path below stops
				// the upload.
				using (FileStream vStream = File.Create(vNFile)) pictureBox.Image.Save(vStream, ImageFormat.Png);
			}
			catch
			{
				vNFile = "";
			}

			string vEpisode = "0" ;
			string vChkCode = "";
			string vUrl = this.txtUrl.Text;
			// The URL box is split on '/', e.g. the scheme, an empty part, the host, /n1234ab/ and
			// 57/ give the code at index 3 and the episode at index 4.
			string[] vUrlS = vUrl.Split('/');
			if (vUrlS.Length >= 4 )
			{
				//小説コード
				try
				{
					vChkCode = vUrlS[3].ToUpper();
				}
				catch
				{
					vChkCode = "";
				}
				//話数
				try
				{ 
					// For a contents URL ending in a slash, index 4 is the empty part after that
					// slash, so the episode is sent empty.
					vEpisode = vUrlS[4]; 
				}		
				catch
				{
					vEpisode = "";
				}

			}
			else
			{
				//小説コード
				try
				{
					// With fewer than four parts, index 3 throws, the catch leaves the code empty,
					// and the code check below then blocks the upload.
					vChkCode = vUrlS[3].ToUpper();
				}
				catch
				{
					vChkCode = "";
				}
			}

			// The comparison ignores case, e.g. n1234ab in the URL matches the code N1234AB.
			if (vChkCode.ToUpper() !=  this.pNovel.ncode.ToUpper() )
			{
				//Twitterカードの小説コードとリンク先の小説コードが不一致の場合は画像サーバーへ登録不可とする
				vNFile = "";
			}

			string vTwAccount;
			if (this.txtTwitterAccount.Text == "")
			{
				// An empty account field is replaced by a built-in account name before it is sent.
				vTwAccount = "StoryEditorVelroRo";
			}
			else
			{ 
				vTwAccount = this.txtTwitterAccount.Text;
			}


			//Twitterカード生成先画像サーバーへ登録
			if (vNFile != "")
			{
				//File名 
				string vFName = this.pNovel.ncode + ".png";
				//寄付情報
				string vDonation = Properties.Settings.Default.Donation;

				//画像サーバーのAPI
				string url = "http://api.velroro.example/ranking/regist.php";
				//文字コード
				Encoding enc = Encoding.GetEncoding("shift_jis");


				// バウンダリ
				string boundary = System.Environment.TickCount.ToString();

				// urlからHttpWebRequestオブジェクトをつくる
				HttpWebRequest webreq = (HttpWebRequest)WebRequest.Create(url);

				// POST
				webreq.Method = "POST";

				// "multipart/form-data" でバウンダリを定義する
				webreq.ContentType = "multipart/form-data; boundary=" + boundary;

				// バウンダリで囲んだPOSTデータを作る。
				string postData = "--" + boundary + "\r\n"
									+ "Content-Disposition: form-data; name=\"account\"" + "\r\n\r\n"
									+ vTwAccount + "\r\n"

									+ "--" + boundary + "\r\n"
									+ "Content-Disposition: form-data; name=\"R18\"" + "\r\n\r\n"
									+ pNovel.bR18.ToString() + "\r\n"

									+ "--" + boundary + "\r\n"
									+ "Content-Disposition: form-data; name=\"ncode\"" + "\r\n\r\n"
									+ pNovel.ncode.ToUpper() + "\r\n"

									+ "--" + boundary + "\r\n"
									+ "Content-Disposition: form-data; name=\"episode\"" + "\r\n\r\n"
									+ vEpisode + "\r\n"

									+ "--" + boundary + "\r\n"
									+ "Content-Disposition: form-data; name=\"donation\"" + "\r\n\r\n"
									+ vDonation + "\r\n"

									+ "--" + boundary + "\r\n"
									+ "Content-Disposition: form-data; name=\"upfile\";"
									+ " filename=\"" + vFName + "\"" + "\r\n"
									+ "Content-Type: application/octet-stream" + "\r\n"
									+ "Content-Transfer-Encoding: binary" + "\r\n\r\n";
				// Text parts and the file part headers are encoded as Shift_JIS. The boundary
				// comes from Environment.TickCount, so it differs between calls.
				byte[] postDataBytes = enc.GetBytes(postData);

				// The closing boundary follows the raw file bytes and starts with CRLF, ending the
				// file part.
				postData = "\r\n--" + boundary + "--\r\n";
				byte[] endDataBytes = enc.GetBytes(postData);

				//レスポンス結果
				string vStr;
				// ContentLength is set to header bytes plus file length plus closing bytes, so
				// exactly these three parts must be written to the request stream.
				try
				{
					// 添付ファイルオープン
					using (FileStream fs = new FileStream(vNFile, FileMode.Open, FileAccess.Read))
					{
						// POSTデータ長をバイト配列の長さに設定
						webreq.ContentLength = postDataBytes.Length + endDataBytes.Length + fs.Length;

						// 送信するフォームデータを書き込むためのStreamを取得
						using (Stream reqStream = webreq.GetRequestStream())
						{
							// POSTするデータを入れて行く

							// バウンダリで囲んだPOSTデータ（前半部分）を入れる。
							reqStream.Write(postDataBytes, 0, postDataBytes.Length);

							// ファイルデータを入れる
							byte[] file = new byte[4096];
							// The file is copied in 4096-byte blocks until Read returns 0 at the
							// end of the file.
							int size = 0;
							while ((size = fs.Read(file, 0, file.Length)) != 0)
							{
								reqStream.Write(file, 0, size);
							}
							fs.Close();

							// バウンダリで囲んだPOSTデータ（後半部分）を入れる。
							reqStream.Write(endDataBytes, 0, endDataBytes.Length);

							// POSTデータを閉じる
							reqStream.Close();
						}
					}

					// ＨＴＴＰリクエストの送信とＨＴＴＰレスポンスの取得
					HttpWebResponse webreps = (HttpWebResponse)webreq.GetResponse();

					// ＨＴＴＰレスポンスを読むための空のＳｔｒｅａｍを生成
					StreamReader sr = new StreamReader(webreps.GetResponseStream(), enc);

					// ＨＴＴＰレスポンスをストリームから文字列型へ変換
					vStr = sr.ReadToEnd();
					// クローズ処理
					sr.Close();
				}
				catch
				{
					vStr = "";
				}

				// Any exception, or an empty reply, counts as failure and clears the card URL.
				if (vStr == "" )
				{
					//登録失敗
					MessageBox.Show("カード登録に失敗しました。","カード登録");
					this.txtCard.Text = "";
				}
				else
				{
					//登録成功
					MessageBox.Show("カード登録に成功しました。" + Environment.NewLine + "URLやTwitter投稿文章をクリップボードにコピーしてください", "カード登録");
					// The reply text is URL-encoded and used as the auth parameter of the card
					// URL, which btnCard_Click and btnTwitter_Click then copy.
					string vURL = "https://api.velroro.example/card.php?auth=" + HttpUtility.UrlEncode(vStr);
					this.txtCard.Text = vURL;
				}
			}
		}
		#endregion
	}
}
