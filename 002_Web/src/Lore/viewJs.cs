/*
 * Writes JavaScript that sets the page title and document.writes one approved Web_Lore entry: its
 * subject, source, author, date, view count and body. It then records a view. The id comes from
 * the query string, the referrer's id, or else the newest approved entry of the referrer's kind,
 * the same lookup the archive slideshow uses.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data;

namespace Web.Lore
{
	/// <summary>
	/// 消息详情的 Lore 内容显示
	/// <para>调用方式1：获取当前详情URL中参数指定的信息编号</para>
	/// <para>外部引用：&lt;script type="text/javascript" src="../Scripts/ViewJs.ashx"&gt;&lt;/script&gt;</para>
	/// <para>调用方式2：通过 id 参数直接指定信息编号</para>
	/// <para>外部引用：&lt;script type="text/javascript" src="../Scripts/ViewJs.ashx?id=[Id]"&gt;&lt;/script&gt;</para>
	/// </summary>
	public class ViewJs : IHttpHandler
	{
		#region IHttpHandler 成员

		public void ProcessRequest(HttpContext context)
		{
			string id = "";
			if (context.Request.QueryString["id"] != null) {
				id = context.Request.QueryString["id"];
			} else if (context.Request.UrlReferrer != null) {
				//按列表类别当前的最新信息，通过同一URL的动态调用实现页面模版统一
				System.Collections.Specialized.NameValueCollection collection = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
				id = collection["id"];
				if (string.IsNullOrEmpty(id)) {
					// A missing kind becomes an empty prefix, so the newest approved entry of any
					// kind is chosen.
					id = Lib.GetField("Web_Lore", "TOP 1 Id", "Kind LIKE '" + ("" + collection["kind"]).Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
				}
			}
			if (!string.IsNullOrEmpty(id))
			{
				try
				{
					// CONVERT style 120 cut to 10 characters gives SendTime as yyyy-mm-dd.
					DataRow dr = Lib.GetFields("Web_Lore", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
					if (dr != null)
					{
						// The subject, source and author are HTML-encoded and then
						// JavaScript-string encoded, and the source or author part is left out
						// when empty. The body is written as HTML: its single quotes become double
						// quotes and its CRLF pairs are removed before JavaScript-string encoding.
						context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(dr["Subject"].ToString()) + "';document.write('<p><div class=subject>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Subject"].ToString())) + "</div><hr/><div align=center>" + (string.IsNullOrEmpty(dr["Source"].ToString()) ? "" : ("来源：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Source"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;")) + (string.IsNullOrEmpty(dr["Author"].ToString()) ? "" : ("作者：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Author"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;")) + "日期：" + dr["SendTime"] + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + dr["ViewAmount"] + "</div></p>" + HttpUtility.JavaScriptStringEncode(dr["Body"].ToString().Replace("'", "\"").Replace("\r\n", "")) + "');");
						// int.Parse throws for a non-numeric id after the content has already been
						// written. The catch block only logs it.
						Lib.MyView("Web_Lore", int.Parse(id), context.User.Identity.Name);
					}
				}
				catch (Exception ex) {
					Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Lore.ViewJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
					context.Server.ClearError();
				}
			}
		}
		
		public bool IsReusable
		{
			get
			{
				return false;
			}
		}

		#endregion
	}
}
