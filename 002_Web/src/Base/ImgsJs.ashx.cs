/*
 * Answers with a JavaScript document.write call that draws linked thumbnails for the image
 * attachments of one Web_Base record. The record id comes from the query string, else from the
 * referring page's id, else the first published record whose Kind starts with the referrer's kind.
 * The ten File slots are scanned, and each slot whose stored type starts with image/ becomes a
 * link to Img.ashx for that slot. After writing, it calls Lib.MyView for the record, and any
 * exception is logged rather than rethrown.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Specialized;

namespace Web.Base
{
    /// <summary>
    /// ImgsJs 的摘要说明
    /// </summary>
    public class ImgsJs : IHttpHandler
    {
        /// <summary>
        /// Images per row before a break; the column query value overrides it.
        /// </summary>
        public int column = 4;
        public int width = 160;
        /// <summary>
        /// Height passed to Img.ashx for each thumbnail; the height query value overrides it.
        /// </summary>
        public int height = 120;

        public void ProcessRequest(HttpContext context)
        {
            #region "初始化参数"
            string id = "";

            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            }
            else
            {
                // Falls back to the embedding page's query string, so the script tag can leave out
                // id.
                if (context.Request.UrlReferrer != null)
                {
                    NameValueCollection parames = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                    id = parames["id"];

                    if (string.IsNullOrEmpty(id))
                    {
                        // TOP 1 over OrderNo then Id descending picks the first record of that
                        // kind; single quotes are doubled to stay inside the SQL literal, and a
                        // missing kind leaves the pattern '%'.
                        id = Lib.GetField("Web_Base", "TOP 1 Id", "Kind LIKE '" + (parames["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                    }
                }
            }

            // With no id, nothing is written, so the embedding page gets an empty script.
            if (!string.IsNullOrEmpty(id))
            {
                if (context.Request.QueryString["column"] != null)
                {
                    this.column = Convert.ToInt32(context.Request.QueryString["column"]);
                }

                if (context.Request.QueryString["width"] != null)
                {
                    this.width = Convert.ToInt32(context.Request.QueryString["width"]);
                }

                if (context.Request.QueryString["height"] != null)
                {
                    this.height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
            #endregion

                SqlConnection conn = new SqlConnection(Lib.ConnWeb); //定义数据库连接


                try
                {
                    DataRow drP = Lib.GetFields("Web_Base", "Subject,Body," +
                        "File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type," +
                        "File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type",
                        "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");

                    if (drP != null)
                    {
                        string rtValue = "";
                        int amount = 0;
                        // Slots 0 to 9 map to the fixed columns File0 to File9; a slot that fails
                        // the image/ test adds nothing, so amount counts only images.
                        for (int i = 0; i <= 9; i++)
                        {
                            if (drP["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                // With column 4, breaks are written before the 5th and 9th images
                                // (amount 4 and 8); the amount != 0 test keeps a break from
                                // leading the strip.
                                if (amount != 0 && amount % this.column == 0)
                                {
                                    rtValue += "<br/>";
                                }

                                // At the site root the virtual path is dropped, so the URL starts
                                // with a single slash.
                                string url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/Img.ashx?id=" + id + "&fid=" + i;

                                // The same URL opens the full image in a new window, and the
                                // thumbnail adds the height. Subject and file name are
                                // attribute-encoded, then JavaScript-escaped so they fit inside
                                // the single-quoted document.write string.
                                rtValue += "<a href=\"" + url + "\" target = \"_blank\"><img src=\"" + url + "&height=" + height + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(drP["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(drP["File" + i + "Name"].ToString())) + "\"/></a>";

                                amount++;
                            }
                        }

                        // The whole strip goes out in one write; a record with no image slots
                        // yields an empty string.
                        context.Response.Write("document.write('" + rtValue + "');");

                        //次数
                        Lib.MyView("Web_Base", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception err)
                {
                    // The exception is logged with single quotes doubled in its message and
                    // source, and the request then ends with only what was already written.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ImgsJs：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
            }
        }

        /// <summary>
        /// False makes ASP.NET build a new handler for each request, which matters because
        /// ProcessRequest overwrites the public fields from each request's query string.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
