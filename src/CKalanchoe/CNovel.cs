/*
 * Holds one novel's fields as filled by CKalanchoePack. Every string defaults to empty rather than
 * null.
 */
namespace CKalanchoe
{
	/// <summary>
	/// 小説情報
	/// </summary>
	public class CNovel
	{
		public string ncode = "";
		public string title = "";
		public bool bR18 = false;
		public bool bError = false;
		public string keyword = "";
		public string story = "";
		public int general_all_no = 0;
	}
}
