/*
 * Logs the signed-in user into another application by app code. It reads that application's JSON
 * settings from system_applications and posts a user name and password to its login program. It
 * then redirects the browser there with the returned token, or without a token when the reply
 * starts with "Error:", which is logged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
 
using System.Web.Script.Serialization;
 
namespace Web.App
{
    public class sso : IHttpHandler
    {
 
        public void ProcessRequest(HttpContext context)
        {
            string appCode = context.Request.QueryString["app"];
            if (!string.IsNullOrEmpty(appCode))
            {
                JavaScriptSerializer js = new JavaScriptSerializer();
                // The args column must hold a JSON object with url, prg, usr and pwd keys; a
                // missing key makes the indexers below throw.
                var args = (Dictionary<string, object>)js.DeserializeObject(Lib.GetField("system_applications", "args", "code = '" + appCode.Replace("'", "''") + "'"));
                string strUrl = args["url"].ToString();
                string strPrg = args["prg"].ToString();
                string strUser = args["usr"].ToString();
                // An empty stored user name falls back to the current login name.
                if (string.IsNullOrEmpty(strUser))
                {
                    strUser = context.User.Identity.Name;
                }
                string strPwd = args["pwd"].ToString();

                HttpWebRequest httpReq = WebRequest.Create(strUrl + strPrg) as HttpWebRequest;
                httpReq.Method = "POST";   // 必须要用Post方式
                httpReq.Accept = "application/json";
                httpReq.ContentType = "application/json";
                // User and password are placed between double quotes as they are, with no
                // escaping.
                string strPostData = "{userName:\"" + strUser + "\", password:\"" + strPwd + "\"}";
                byte[] requestBytes = System.Text.Encoding.UTF8.GetBytes(strPostData);
                using (Stream requestStream = httpReq.GetRequestStream())
                {
                    requestStream.Write(requestBytes, 0, requestBytes.Length);
                }
                string myToken;
                using (WebResponse httpRes = httpReq.GetResponse())
                using (StreamReader reader = new StreamReader(httpRes.GetResponseStream()))
                {
                    myToken = reader.ReadToEnd();
                }
                // A reply starting with "Error:" is logged with the user, target URL, reply text
                // and client address before the redirect.
                if (myToken.StartsWith("Error:"))
                {
                    Lib.MyLog("应用日志", 0, "用户“" + strUser + "”隐身登录“" + strUrl + "”失败！（" + myToken + "）", "", context.Request.UserHostAddress, context.User.Identity.Name);
                    // The redirect path comes from this request's own "prg" query value, not the
                    // stored prg used for the login post.
                    context.Response.Redirect(strUrl + context.Request.QueryString["prg"]);
                }
                else
                {
                    context.Response.Redirect(strUrl + context.Request.QueryString["prg"] + "?token=" + myToken);
                }
            }

        }

        public bool IsReusable {
            get {
                // Returns false, so a new handler instance serves each request.
                return false;
            }
        }
    }
}
