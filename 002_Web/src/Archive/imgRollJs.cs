/*
 * Writes JavaScript that renders a horizontally scrolling strip of thumbnails. The thumbnails come
 * from approved Web_Archive entries of one kind whose first file slot holds an image. The kind
 * comes from the query string or else the referring page; the count, sizes, title length, link
 * page and target can each be set per request. Each thumbnail links to the entry's stored Url, or
 * to a page under /Archive named by Team or the url setting. Its image comes from Img.ashx with
 * fid=0 and the thumbnail size.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Drawing2D;

namespace Web.Archive
{
	/// <summary>
	/// 消息列表的 ImgRollJs 摘要图片滚动
	/// <para>调用方式1：获取当前列表URL中参数指定的信息类别编号</para>
	/// <para>外部引用：&lt;script type="text/javascript" src="../Scripts/ImgRollJs.ashx"&gt;&lt;/script&gt;</para>
	/// <para>调用方式2：通过 kind 参数直接指定信息类别编号</para>
	/// <para>外部引用：&lt;script type="text/javascript" src="../Scripts/ImgRollJs.ashx?kind=[Archive类别]"&gt;&lt;/script&gt;</para>
	/// </summary>
	public class ImgRollJs : IHttpHandler
	{

		/// <summary>
		/// These settings start from their defaults on each request because IsReusable is false.
		/// Nothing is written unless kind ends up non-empty.
		/// </summary>
		public string kind = "";
		public int amount = 20;
		public int rollWidth = 1000;
		public int width = 80;
		public int height = 60;
		public int length = 8;
		public string url = "View.aspx";
		public string target = "_blank";

		#region IHttpHandler 成员

		public void ProcessRequest(HttpContext context)
		{
			if (context.Request.QueryString["kind"] != null) {
				kind = context.Request.QueryString["kind"];
			} else if (context.Request.UrlReferrer != null) {
				System.Collections.Specialized.NameValueCollection collection = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
				kind = collection["kind"];
			}
			if (!string.IsNullOrEmpty(kind))
			{
				if (context.Request.QueryString["amount"] != null) { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
				if (context.Request.QueryString["rollWidth"] != null) { rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]); }
				if (context.Request.QueryString["width"] != null) { width = Convert.ToInt32(context.Request.QueryString["width"]); }
				if (context.Request.QueryString["height"] != null) { height = Convert.ToInt32(context.Request.QueryString["height"]); }
				if (context.Request.QueryString["length"] != null) { length = Convert.ToInt32(context.Request.QueryString["length"]); }
				if (context.Request.QueryString["url"] != null) { url = context.Request.QueryString["url"].ToString(); }
				if (context.Request.QueryString["target"] != null) { target = context.Request.QueryString["target"].ToString(); }

				SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);
				// amount and length come from Convert.ToInt32, so only numbers go into TOP and
				// LEFT. kind is a parameter and matches as a prefix. CHARINDEX = 1 means File0Type
				// starts with image/.
				SqlCommand myCommand = new SqlCommand("SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Archive WHERE Censor = 1 AND CHARINDEX('image/', File0Type) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", myConnection);
				myCommand.Parameters.AddWithValue("@kind", kind);
				try
				{
					if (myConnection.State != ConnectionState.Open) { myConnection.Open(); }
					SqlDataReader myReader = myCommand.ExecuteReader();

					// The strip is a two-cell table; the client script copies Roll1 into Roll2 so
					// the content appears twice. Moving the mouse over the strip stops the scroll,
					// and moving it out starts the scroll again.
					string sTmp = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>"; 
					while (myReader.Read())
					{
						string lnkPath = myReader["Url"].ToString();
						if (string.IsNullOrEmpty(lnkPath))
						{
							// Team, when present, names the target page in place of url. kind and
							// id are appended as query values.
							lnkPath = ((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/" + (string.IsNullOrEmpty(myReader["Team"].ToString()) ? Encode(url) : myReader["Team"].ToString()) + "?kind=" + myReader["kind"].ToString() + "&id=" + myReader["Id"].ToString());
						}
						string picPath = ((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/Img.ashx?id=" + myReader["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height);
						sTmp += "<a href=\"" + lnkPath + "\" target=\"" + Encode(target) + "\" title = \"" + Encode(myReader["Subject"].ToString()) + "\"><img src=\"" + picPath + "\" style=\"border: solid 1px #ffffff;\"/></a>";
					}
					sTmp += "</nobr></td><td id=Roll2></td></tr></table></div>";
					context.Response.Write("document.write('" + sTmp + "');");

					// Marquee moves the strip one pixel every 30 ms and resets scrollLeft to 0
					// once it reaches the width of the first copy. The second copy fills the view
					// at that moment, so the loop shows no gap.
					context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
				}
				catch (Exception ex)
				{
					Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Archive.ImageRollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
					context.Server.ClearError();
				}
				finally
				{
					myCommand.Dispose();
					myConnection.Close();
					myConnection.Dispose();
				}
			}
		}
		
		/// <summary>
		/// Values are HTML-attribute encoded and then JavaScript-string encoded, matching the
		/// nesting of attributes inside the single-quoted document.write argument.
		/// </summary>
		private static string Encode(string value)
		{
			return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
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
