/*
 * Two handlers serve archive images. Img returns the image stored in a Web_Archive file slot. It
 * either sends it unchanged or crops it around the centre, scales it to a requested width and
 * height, and re-encodes it at a given quality. ImgJs emits JavaScript that document.writes a
 * jQuery slideshow for one archive entry. Each slide's img points at Img with the entry id, the
 * slot index and the width, and that URL is the only link between the two handlers. Both handlers
 * log exceptions and clear the server error instead of passing it on.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing.Drawing2D;

namespace Web.Archive
{
	public class Img : IHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Target size in pixels, where 0 leaves that dimension free. These are instance fields,
		/// which works because IsReusable returns false and each request gets its own handler.
		/// </summary>
		public int width;
		public int height;
		/// <summary>
		/// Quality handed to the encoder. It is 80 unless the quality query value sets it.
		/// </summary>
		public int quality = 80;

		#region IHttpHandler 成员

		public void ProcessRequest(HttpContext context)
		{
			object strID =context.Request.QueryString["id"];
			object index = context.Request.QueryString["fid"];
			if (strID != null && index != null)
			{
				if (context.Request.QueryString["width"] != null){ width = Convert.ToInt32(context.Request.QueryString["width"]); }
				// When the Mobile session flag is true, the width becomes 358 even if the query
				// asked for another width. The height is still taken from the query. Reading this
				// flag is why the class requests session state.
				if (Convert.ToBoolean(context.Session["Mobile"])){ width = 358; }
				if (context.Request.QueryString["height"] != null){ height = Convert.ToInt32(context.Request.QueryString["height"]); }
				if (context.Request.QueryString["quality"] != null) { quality = Convert.ToInt32(context.Request.QueryString["quality"]); }

				System.Drawing.Bitmap sourceImage = null;
				System.Drawing.Bitmap tmpImage = null;
				Graphics graphic = null;
				MemoryStream stream = new MemoryStream();
				try
				{
					int fileIndex = Convert.ToInt32(index.ToString());
					// Both fid and id go through Convert.ToInt32 before the field list and filter
					// are built, so a non-numeric value throws and ends in the catch block. Column
					// 0 is the FileN data and column 1 is its MIME type.
					DataRow dr = Lib.GetFields("Web_Archive", "File" + fileIndex + ",File" + fileIndex + "Type", "id = " + Convert.ToInt32(strID.ToString()));
					// A row whose slot type does not start with image/, or a missing row, gives an
					// empty response.
					if (dr != null && dr[1].ToString().StartsWith("image/"))
					{
						sourceImage = new Bitmap(new MemoryStream((byte[])dr[0]));
						// The original bytes are sent unchanged when no size is requested, or when
						// each requested dimension is 0 or at least the source size, so images are
						// never enlarged. Example: a 400x300 source with width=800 and height=0 is
						// returned as-is, while width=200 takes the scaling branch.
						if ((width == 0 && height == 0) || ((width == 0 || width >= sourceImage.Width) && (height == 0 || height >= sourceImage.Height)))
						{
							//显示全尺寸或原图为小图时按原大小显示
							context.Response.ClearContent();
							context.Response.ContentType = dr[1].ToString();
							context.Response.BinaryWrite((byte[])dr[0]);
						}
						else
						{
							//默认高度为0指定等比例缩小
							double iScale = sourceImage.Width * 1.0 / sourceImage.Height;
							// A missing dimension is derived from the source aspect ratio iScale =
							// width / height. Example: an 800x600 source (iScale 1.333) with
							// width=200 and height=0 gives height 150.
							if (width == 0) { width = Convert.ToInt32(height * iScale); }
							if (height == 0) { height = Convert.ToInt32(width / iScale); }
							// m by n is the largest source area with the target aspect ratio y. If
							// the source is wider than the target, its full height is kept and the
							// sides are trimmed; otherwise its full width is kept and the top and
							// bottom are trimmed. Example: 800x600 to 200x200 gives y = 1 and
							// iScale 1.333 > 1, so m = n = 600 and FromR starts at x = 100, y = 0.
							double y = width * 1.0 / height;
							double m = iScale > y ? sourceImage.Height * y : sourceImage.Width;
							double n = iScale > y ? sourceImage.Height : sourceImage.Width / y;
							// FromR is centred in the source, so the crop removes equal amounts
							// from opposite sides.
							Rectangle FromR = new Rectangle(Convert.ToInt32((sourceImage.Width - m) / 2), Convert.ToInt32((sourceImage.Height - n) / 2), (int)m, (int)n);
							Rectangle ToR = new Rectangle(0, 0, width, height);
							tmpImage = new Bitmap(width, height);
							graphic = Graphics.FromImage(tmpImage);
							graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
							graphic.SmoothingMode = SmoothingMode.HighQuality;
							// A white fill sits under the drawn image, so any transparent source
							// pixels come out white.
							graphic.Clear(Color.White);
							graphic.DrawImage(sourceImage, ToR, FromR, GraphicsUnit.Pixel);
							// This looks for an encoder whose MIME type equals the stored type,
							// and the loop keeps the last match. With no match, the image is saved
							// as JPEG and the response says image/jpeg.
							ImageCodecInfo[] Decoders = ImageCodecInfo.GetImageEncoders();
							ImageCodecInfo imageCodecInfo = null;
							foreach (ImageCodecInfo imc in Decoders)
							{
								if (imc.MimeType == dr[1].ToString()) { imageCodecInfo = imc; }
							}
							if (imageCodecInfo != null)
							{
								EncoderParameters parameters = new EncoderParameters(1);
								// The Quality encoder parameter is built from the quality field as
								// a long.
								parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
								tmpImage.Save(stream, imageCodecInfo, parameters);
							}
							else
							{
								tmpImage.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
							}
							context.Response.ClearContent();
							context.Response.ContentType = imageCodecInfo != null ? dr[1].ToString() : "image/jpeg";
							context.Response.BinaryWrite(stream.ToArray());
						}
					}
				}
				catch (Exception ex)
				{
					Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Archive.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
					// Errors are only logged, and no error status is set. The response carries
					// whatever had been written before the failure.
					context.Server.ClearError();
				}
				finally
				{
					// Every disposable created above is released here, whether or not decoding or
					// drawing succeeded.
					if (sourceImage != null) { sourceImage.Dispose(); }
					if (tmpImage != null) { tmpImage.Dispose(); }
					if (graphic != null) { graphic.Dispose(); }
					if (stream != null) { stream.Dispose(); }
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

	/// <summary>
	/// 消息详情的 Archive 内容显示
	/// <para>调用方式1：获取当前详情URL中参数指定的信息编号</para>
	/// <para>外部引用：&lt;script type="text/javascript" src="../Scripts/ImgJs.ashx"&gt;&lt;/script&gt;</para>
	/// <para>调用方式2：指定显示图片的宽和高</para>
	/// <para>外部引用：&lt;script type="text/javascript" src="../Scripts/ImgJs.ashx?width=300&height=400"&gt;&lt;/script&gt;</para>
	/// <para>调用方式3：通过 id 参数直接指定信息编号</para>
	/// <para>外部引用：&lt;script type="text/javascript" src="../Scripts/ImgJs.ashx?id=[Id]"&gt;&lt;/script&gt;</para>
	/// </summary>
	public class ImgJs : IHttpHandler
	{
		/// <summary>
		/// Box size in pixels used in the CSS. The width is also passed to Img for each slide; the
		/// height only sizes the box.
		/// </summary>
		public int width = 640;
		public int height = 480;

		public void ProcessRequest(HttpContext context)
		{
			// The entry id comes from the id query value. Failing that, it comes from the
			// referring page's id, and failing that, from the newest approved entry of the
			// referrer's kind, ordered by OrderNo and then by descending Id. This lets one script
			// tag serve every detail page.
			string id = "";
			if (context.Request.QueryString["id"] != null) {
				id = context.Request.QueryString["id"];
			} else if (context.Request.UrlReferrer != null) {
				//按列表类别当前的最新信息，通过同一URL的动态调用实现页面模版统一
				System.Collections.Specialized.NameValueCollection collection = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
				id = collection["id"];
				if (string.IsNullOrEmpty(id)) {
					// A missing kind becomes an empty prefix through "" + null, so LIKE '%'
					// matches any kind.
					id = Lib.GetField("Web_Archive", "TOP 1 Id", "Kind LIKE '" + ("" + collection["kind"]).Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
				}
			}
			if (!string.IsNullOrEmpty(id))
			{
				if (context.Request.QueryString["width"] != null) { width = Convert.ToInt32(context.Request.QueryString["width"]); }
				if (context.Request.QueryString["height"] != null) { height = Convert.ToInt32(context.Request.QueryString["height"]); }
				try
				{
					// Only approved rows (Censor = 1) are read. The id is compared as a quoted
					// string with its single quotes doubled.
					DataRow dr = Lib.GetFields("Web_Archive", "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
					if (dr != null)
					{
						// The output is JavaScript, not HTML: each fragment is wrapped in
						// document.write('...'). This first write loads jQuery by a path relative
						// to the including page.
						context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");

						string strTemp = "<style type=\"text/css\">";
						strTemp += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
						strTemp += "#banner_list img {border:0px;}";
						strTemp += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
						strTemp += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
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
						int j = 0;
						// All ten file slots are scanned, and each image slot gets a numbered
						// button and an img tag. j counts the images and numbers the buttons from
						// 1, while i keeps the real slot index for fid. Example: images in slots 0
						// and 3 give buttons 1 and 2 with fid=0 and fid=3.
						for (int i = 0; i <= 9; i++)
						{
							if (dr["File" + i + "Type"].ToString().StartsWith("image/"))
							{
								j++;
								strTemp += "<li>" + j.ToString() + "</li>";
								// The subject and file name are HTML-attribute encoded and then
								// JavaScript-string encoded, because the attribute sits inside the
								// single-quoted document.write string.
								strTemp2 += "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/Img.ashx?id=" + id + "&fid=" + i + "&width=" + width + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["File" + i + "Name"].ToString())) + "\"/>";
							}
						}
						strTemp += "</ul>";
						strTemp += "<div id=\"banner_list\">";
						strTemp += strTemp2;
						strTemp += "</div>";
						strTemp += "</div>";
						context.Response.Write("document.write('" + strTemp + "');");

						// When the document is complete, the client script hides all images but
						// the first and puts the first alt text in the caption. A button's label
						// minus one is its slide index. showAuto clicks the next button in a cycle
						// every 4 seconds, and hovering over the banner stops the timer until the
						// pointer leaves.
						strTemp = "<script type=\"text/javascript\">";
						strTemp += "var t = n = 0, count;";
						strTemp += "function showAuto(){";
						strTemp += "n = n >=(count - 1) ? 0 : ++n;";
						strTemp += "$(\"#banner li\").eq(n).trigger(\"click\");}";
						strTemp += "document.onreadystatechange = function () {";
						strTemp += "if (document.readyState == \"complete\") {";
						strTemp += "count=$(\"#banner_list img\").length;";
						strTemp += "$(\"#banner_list img:not(:first-child)\").hide();";
						strTemp += "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";
						strTemp += "$(\"#banner li\").click(function() {";
						strTemp += "var i = $(this).text() - 1;";
						strTemp += "n = i;if (i >= count) return;";
						strTemp += "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
						strTemp += "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
						strTemp += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
						strTemp += "t = setInterval(\"showAuto()\", 4000);";
						strTemp += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
						strTemp += "</script>";
						context.Response.Write("document.write('" + strTemp + "');");
						// The view is recorded after the markup has been written. int.Parse throws
						// for a non-numeric id, and the catch block logs it.
						Lib.MyView("Web_Archive", int.Parse(id), context.User.Identity.Name);
					}
				}
				catch (Exception ex) {
					Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Archive.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
	}
}
