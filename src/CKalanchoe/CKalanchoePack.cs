/*
 * Fetches novel metadata from the Syosetu API and posts one novel's fields to a card server. The
 * bR18 flag picks either the adult endpoint or the general endpoint. getNovelData turns the
 * returned JSON array into CNovel objects, and returns null on any failure. setNovelDataSite sends
 * a CNovel as form values and ignores any failure. The two methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace CKalanchoe
{
	/// <summary>
	/// なろう小説API・カードサーバーとの通信
	/// </summary>
	public class CKalanchoePack
	{
		//小説データ取得（取得できない場合はnull）
		public CNovel[] getNovelData(bool bR18, string ncode)
		{
			string vApi = bR18 ? "novel18api" : "novelapi";
			string vUrl = "http://api.syosetu.com/" + vApi + "/api/?out=json&ncode=" + Uri.EscapeDataString(ncode);
			try
			{
				WebClient vClient = new WebClient();
				vClient.Encoding = Encoding.UTF8;
				string vJson = vClient.DownloadString(vUrl);

				//先頭はallcount、以降が小説
				object[] vItems = (object[])new JavaScriptSerializer().DeserializeObject(vJson);
				List<CNovel> vList = new List<CNovel>();
				// Index 0 holds the allcount entry, so the loop starts at 1. A query that matches
				// nothing yields an empty array, not null.
				for (int i = 1; i < vItems.Length; i++)
				{
					Dictionary<string, object> vItem = (Dictionary<string, object>)vItems[i];
					CNovel vNovel = new CNovel();
					//問い合わせたncodeと大文字小文字だけが違う場合は問い合わせた形を使う
					vNovel.ncode = string.Equals(vItem["ncode"].ToString(), ncode, StringComparison.OrdinalIgnoreCase) ? ncode : vItem["ncode"].ToString();
					vNovel.title = vItem["title"].ToString();
					vNovel.keyword = vItem["keyword"].ToString();
					vNovel.story = vItem["story"].ToString();
					// A missing key or a value of the wrong type throws here, and the whole call
					// then returns null.
					vNovel.general_all_no = Convert.ToInt32(vItem["general_all_no"]);
					vNovel.bR18 = bR18;
					vNovel.bError = false;
					vList.Add(vNovel);
				}
				return vList.ToArray();
			}
			catch (Exception)
			{
				// Network, JSON and cast errors all end here, so null means "no data" without
				// saying why.
				return null;
			}
		}

		//小説データをカードサーバーへ登録
		public void setNovelDataSite(CNovel aNovel)
		{
			NameValueCollection vData = new NameValueCollection();
			vData.Add("ncode", aNovel.ncode);
			// bool.ToString sends "True" or "False".
			vData.Add("R18", aNovel.bR18.ToString());
			vData.Add("title", aNovel.title);
			vData.Add("keyword", aNovel.keyword);
			vData.Add("story", aNovel.story);
			vData.Add("general_all_no", aNovel.general_all_no.ToString());
			try
			{
				// Errors are swallowed, so the caller never learns whether registration reached
				// the server.
				new WebClient().UploadValues("http://api.velroro.example/ranking/novel.php", vData);
			}
			catch (Exception)
			{
			}
		}
	}
}
