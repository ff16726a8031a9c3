/*
 * Writes JavaScript that document.writes a titled box listing the newest approved Web_Lore entries
 * of the kind given by the kind query value. The heading is the name value, or else the approved
 * Web_LoreKind name for that code. A "more" link points to Lore/view.aspx for the kind. Each item
 * links to the entry's Url or to a page under /Lore, shows the title cut to length characters, and
 * also shows the send date when width is not zero.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace Web.Lore
{
	/// <summary>
	/// 消息列表的 Lore 标题列表
	/// <para>调用方式1：通过 kind 参数直接指定信息类别编号</para>
	/// <para>外部引用：&lt;script type="text/javascript" src="../Scripts/Lore.ashx?kind=[Lore类别]"&gt;&lt;/script&gt;</para>
	/// <para>调用方式2：通过 name 参数直接指定信息类别名称</para>
	/// <para>外部引用：&lt;script type="text/javascript" src="../Scripts/Lore.ashx?kind=[Lore类别]&name=[Lore名称]"&gt;&lt;/script&gt;</para>
	/// </summary>
	public class SectJs : IHttpHandler
	{
		public string kind = "";
		public string name = "";
		public int amount = 30;
		public int length = 19;
		/// <summary>
		/// Used only as a switch: 0 leaves out the date and any other value shows it.
		/// </summary>
		public int width = 0;
		public string url = "view.aspx";
		public string target = "_blank";

		public void ProcessRequest(HttpContext context)
		{
			if (context.Request.QueryString["kind"] != null) { kind = context.Request.QueryString["kind"]; }
			// There is no fallback to the referrer here, so a request without kind writes nothing.
			if (!string.IsNullOrEmpty(kind))
			{
				if (context.Request.QueryString["amount"] != null) { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
				if (context.Request.QueryString["length"] != null) { length = Convert.ToInt32(context.Request.QueryString["length"]); }
				if (context.Request.QueryString["width"] != null) { width = Convert.ToInt32(context.Request.QueryString["width"]); }
				if (context.Request.QueryString["url"] != null) { url = context.Request.QueryString["url"].ToString(); }
				if (context.Request.QueryString["target"] != null) { target = context.Request.QueryString["target"].ToString(); }
				if (context.Request.QueryString["name"] != null) { name = context.Request.QueryString["name"]; }
				// The kind code is compared with its single quotes doubled, and only an approved
				// kind supplies the name.
				if (string.IsNullOrEmpty(name)) { name = Lib.GetField("Web_LoreKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'"); }

				StringBuilder stb = new StringBuilder("<div class=\"box\"><div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div><div class=\"box-more\"><a href=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/view.aspx?kind=" + Encode(HttpUtility.UrlEncode(kind)) + "\" target=\"_blank\">&nbsp;</a></div>" + Encode(name) + "</div><ul class=\"box-body\">");
				StringBuilder stb2 = new StringBuilder();
				// LEFT(Subject, length) shortens the title in SQL. CONVERT style 120 cut to 10
				// characters gives the date as yyyy-mm-dd.
				DataTable dt = Lib.GetTable("Web_Lore", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc");
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// stb2 is reused for each row and cleared first, so each link starts empty.
					stb2.Clear();
					if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString())) {
						stb2.Append(Encode(dt.Rows[i]["Url"].ToString()));
					} else {
						stb2.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/" + (string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? Encode(url) : dt.Rows[i]["Team"].ToString()) + "?kind=" + dt.Rows[i]["kind"].ToString() + "&id=" + dt.Rows[i]["Id"].ToString());
					}
					// With width 0 an item holds only the link. Otherwise a box-date span with
					// SendTime comes before the link.
					if (width == 0) {
						stb.Append("<li><a href=\"" + stb2 + "\" title=\"" + Encode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + Encode(target) + "\">" + Encode(dt.Rows[i]["Title"].ToString()) + "</a></li>");
					} else {
						stb.Append("<li><span class=\"box-date\">" + dt.Rows[i]["SendTime"].ToString() + "</span><a href=\"" + stb2 + "\" title=\"" + Encode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + Encode(target) + "\">" + Encode(dt.Rows[i]["Title"].ToString()) + "</a></li>");
					}
				}
				stb.Append("</ul></div>");
				context.Response.Write("document.write('" + stb + "');");
			}
		}

		/// <summary>
		/// Values are HTML-attribute encoded and then JavaScript-string encoded, because the markup
		/// is written inside a single-quoted JavaScript string.
		/// </summary>
		private static string Encode(string value)
		{
			return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
		}

		public bool IsReusable { get { return false; } } 
	}
}
