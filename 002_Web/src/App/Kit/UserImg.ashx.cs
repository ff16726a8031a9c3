/*
 * An HTTP handler that returns a user's avatar from system_UserDetail. It uses the signed-in user
 * unless a "user" query value names someone else. With "size", it scales the stored image to that
 * height, keeping the aspect ratio, and returns PNG, turned gray if "gray" is present. Without
 * "size", it writes the stored bytes with the stored content type. When no ImageType is stored, it
 * falls back to an image held in session state, which is why the handler declares
 * IRequiresSessionState.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.SessionState;

namespace Web.App.Kit
{
    /// <summary>
    /// 头像图片
    /// </summary>
    public class UserImg : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// 生成图片
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            string username = context.User.Identity.Name;//获取前会话用户名
            if (context.Request.QueryString["user"] != null)//判断会话
            {
                // Any user name can be requested through the query string; quotes are doubled
                // before it goes into the condition.
                username = context.Request.QueryString["user"];//传递user参数
            }

            //读取当前用户图片
            DataRow dr = global::Web.Lib.GetFields("system_UserDetail", "ImageType,Image", "UserName='" + username.Replace("'", "''") + "'");
            if (!string.IsNullOrEmpty(dr["ImageType"].ToString()))
            {
                object size = context.Request.QueryString["size"];//读取缩放的尺寸
                if (size != null)
                {
                    int curSize = System.Convert.ToInt32(size);//获取尺寸

                    MemoryStream srcStream = new MemoryStream((byte[])dr[1]);
                    Bitmap image = new Bitmap(srcStream);
                    // Width follows from integer arithmetic on the original ratio: a 200×100 image
                    // at size 50 gives 50 × 200 / 100 = 100, so the result is 100×50.
                    int width = curSize * image.Width / image.Height;//计算缩放后的宽度
                    Bitmap myImage = new Bitmap(image, width, curSize);//根据计算后的宽度高度生成图片
                    // The source bitmap and its stream are released once the scaled copy exists.
                    image.Dispose();
                    srcStream.Dispose();

                    //变灰
                    if (context.Request.QueryString["gray"] != null)
                    {
                        for (int y = 0; y < myImage.Height; ++y)
                        {
                            for (int x = 0; x < myImage.Width; ++x)
                            {
                                System.Drawing.Color c = myImage.GetPixel(x, y);
                                // Weighted luminance with weights 0.3, 0.59 and 0.11, which sum to
                                // 1, so r stays within 0–255. FromArgb with three values produces
                                // an opaque pixel.
                                int r = (int)(c.R * 0.3 + c.G * 0.59 + c.B * 0.11);
                                myImage.SetPixel(x, y, System.Drawing.Color.FromArgb(r, r, r));
                            }
                        }
                    }

                    MemoryStream ms = new MemoryStream();
                    myImage.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

                    context.Response.ClearContent();
                    // The scaled output is always PNG, whatever type was stored.
                    context.Response.ContentType = "image/x-png";
                    context.Response.BinaryWrite(ms.ToArray());
                    myImage.Dispose();
                    ms.Dispose();
                }
                else
                {
                    context.Response.Clear();
                    context.Response.Buffer = true;
                    context.Response.ContentType = dr[0].ToString();
                    context.Response.BinaryWrite((byte[])dr[1]);
                }
            }
            else//从缓存中读取图片
            {
                //读取缓存中上传的头像
                if (!string.IsNullOrEmpty((string)context.Session["system_UserDetail_ImageType"]))
                {
                    // Uses the content type and bytes stored in session; when the session holds no
                    // type, the response is left empty.
                    context.Response.ContentType = (string)context.Session["system_UserDetail_ImageType"];
                    context.Response.BinaryWrite((byte[])context.Session["system_UserDetail_Image"]);
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                // Returns false, so ASP.NET creates a new handler instance for each request.
                return false;
            }
        }
    }
}
