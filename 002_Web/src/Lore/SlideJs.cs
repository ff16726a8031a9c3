/*
 * Writes JavaScript that document.writes a jQuery image slideshow of up to amount approved
 * Web_Lore entries of one kind whose first file slot holds an image. The kind comes from the query
 * string or else the referrer's kind value. Each slide is a link wrapping an image from
 * Lore/Img.ashx with fid=0 and the slideshow size. The caption shows the shortened title, and
 * clicking it opens the current slide's link. Nothing is written when kind is empty or no row
 * matches.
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
	/// 消息列表的 Lore 图片轮换
	/// <para>调用方式1：获取当前列表URL中参数指定的信息类别编号</para>
	/// <para>外部引用：&lt;script type="text/javascript" src="../Scripts/SlideJs.ashx"&gt;&lt;/script&gt;</para>
	/// <para>调用方式2：通过 kind 参数直接指定信息类别编号</para>
	/// <para>外部引用：&lt;script type="text/javascript" src="../Scripts/SlideJs.ashx?kind=[Lore类别]"&gt;&lt;/script&gt;</para>
	/// </summary>
	public class SlideJs : IHttpHandler
	{

		public string kind = "";
		/// <summary>
		/// Defaults that the query value of the same name can replace. width and height size both
		/// the banner and the requested images.
		/// </summary>
		public int amount = 5;
		public int length = 11;
		public int width = 332;
		public int height = 249;
		public string url = "view.aspx";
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
				if (context.Request.QueryString["length"] != null) { length = Convert.ToInt32(context.Request.QueryString["length"]); }
				if (context.Request.QueryString["width"] != null) { width = Convert.ToInt32(context.Request.QueryString["width"]); }
				if (context.Request.QueryString["height"] != null) { height = Convert.ToInt32(context.Request.QueryString["height"]); }
				if (context.Request.QueryString["url"] != null) { url = context.Request.QueryString["url"].ToString(); }
				if (context.Request.QueryString["target"] != null) { target = context.Request.QueryString["target"].ToString(); }

				SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);
				// ISNULL makes a missing File0Type compare as an empty string, so such rows fail
				// the image/ test.
				SqlCommand myCommand = new SqlCommand("SELECT TOP " + amount + " Kind,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Lore WHERE Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", myConnection);
				myCommand.Parameters.AddWithValue("@kind", kind);
				try
				{
					if (myConnection.State != ConnectionState.Open) { myConnection.Open(); }
					SqlDataReader myReader = myCommand.ExecuteReader();
					// HasRows gates all output, so an empty result writes no jQuery include, style
					// or script.
					if (myReader.HasRows)
					{
						context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");

						string strTemp = "<style type=\"text/css\">";
						strTemp += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
						strTemp += "#banner_list img {border:0px;}";
						strTemp += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:30px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:478px;}";
						strTemp += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;cursor:pointer}";
						strTemp += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
						strTemp += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
						strTemp += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
						strTemp += "#banner_list a{position:absolute;}";
						strTemp += "</style>";
						strTemp += "<div id=\"banner\">";
						strTemp += "<div id=\"banner_bg\"></div>";
						strTemp += "<div id=\"banner_info\"></div>";
						strTemp += "<ul>";
						string strTemp2 = "";
						// i numbers the buttons from 1 in reader order, which is also the order of
						// the links in banner_list. Button i therefore shows link i-1.
						int i = 0;
						while (myReader.Read())
						{
							i++;
							strTemp += "<li>" + i.ToString() + "</li>";

							string picPath = ((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/Img.ashx?id=" + myReader["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height);
							// The stored Url is encoded first. When the result is empty, the link
							// is built from the url setting under /Lore with kind and id.
							string lnkPath = Encode(myReader["Url"].ToString());
							if (string.IsNullOrEmpty(lnkPath)) {
								lnkPath = ((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/" + Encode(url) + "?kind=" + myReader["kind"].ToString() + "&id=" + myReader["Id"].ToString());
							}
							// The Subject becomes the tooltip. The shortened Title goes in alt,
							// which the client script copies into the caption.
							strTemp2 += "<a href=\"" + lnkPath + "\" target=\"" + Encode(target) + "\"><img src=\"" + picPath + "\" title=\"" + Encode(myReader["Subject"].ToString()) + "\" alt=\"" + Encode(myReader["Title"].ToString()) + "\"/></a>";
						}
						strTemp += "</ul>";
						strTemp += "<div id=\"banner_list\">";
						strTemp += strTemp2;
						strTemp += "</div>";
						strTemp += "</div>";
						context.Response.Write("document.write('" + strTemp + "');");

						// The client logic counts, hides and fades the a elements rather than bare
						// images. Before any button click, the caption opens the first link. Each
						// button click uses unbind before binding a new caption click, so only the
						// current slide's href is opened.
						strTemp = "<script type=\"text/javascript\">";
						strTemp += "var t = n = 0, count;";
						strTemp += "function showAuto(){";
						strTemp += "n = n >=(count - 1) ? 0 : ++n;";
						strTemp += "$(\"#banner li\").eq(n).trigger(\"click\");}";
						strTemp += "document.onreadystatechange = function () {";
						strTemp += "if (document.readyState == \"complete\") {";
						strTemp += "count=$(\"#banner_list a\").length;";
						strTemp += "$(\"#banner_list a:not(:first-child)\").hide();";
						strTemp += "$(\"#banner_info\").text($(\"#banner_list a:first-child\").find(\"img\").attr(\"alt\"));";
						strTemp += "$(\"#banner_info\").click(function(){window.open($(\"#banner_list a:first-child\").attr(\"href\"), \"_blank\");});";
						strTemp += "$(\"#banner li\").click(function() {";
						strTemp += "var i = $(this).text() - 1;";
						strTemp += "n = i;if (i >= count) return;";
						strTemp += "$(\"#banner_info\").text($(\"#banner_list a\").eq(i).find(\"img\").attr(\"alt\"));";
						strTemp += "$(\"#banner_info\").unbind().click(function(){window.open($(\"#banner_list a\").eq(i).attr(\"href\"), \"_blank\");});";
						strTemp += "$(\"#banner_list a\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
						strTemp += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
						// Autoplay clicks the next button every 4 seconds. Hovering over the
						// banner clears the timer, and leaving starts a new one.
						strTemp += "t = setInterval(\"showAuto()\", 4000);";
						strTemp += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
						strTemp += "</script>";
						context.Response.Write("document.write('" + strTemp + "');");
					}
				}
				catch (Exception ex)
				{
					Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Lore.SlideJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
		/// HTML-attribute encoding comes first and JavaScript-string encoding last, matching the
		/// nesting inside document.write('...').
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
