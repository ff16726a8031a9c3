/*
 * Lets the signed-in user view and edit their own system_UserDetail row, including a profile
 * image, through FormView1 and SqlDataSource1. It also offers page methods that read and save the
 * same row as JSON and change the password. A user query value opens the form read-only; otherwise
 * the select is bound to the current user name and the form opens in edit mode. The image travels
 * through the session: FormView1_DataBound stores the current bytes, and FormView1_ItemUpdating
 * may replace them with an uploaded or cropped image. SqlDataSource1_ImageData then adds those
 * bytes as @Image to the command and clears the entry.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI.WebControls;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Web.Services;

namespace Web.App.Kit
{
    public partial class UserDetail : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Request.QueryString["user"] != null)
                {
                    FormView1.DefaultMode = FormViewMode.ReadOnly;
                }
                else
                {
                    SqlDataSource1.SelectParameters["UserName"].DefaultValue = User.Identity.Name;
                    FormView1.DefaultMode = FormViewMode.Edit;
                }
            }
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // Saving the bound image here means an update without a new upload still has the
            // existing bytes to send as @Image.
            Session["system_UserDetail_ImageType"] = ((DataRowView)FormView1.DataItem)["ImageType"];
            Session["system_UserDetail_Image"] = ((DataRowView)FormView1.DataItem)["Image"];
        }

        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            CheckBox cbxImageEmpty = FormView1.FindControl("cbxImageEmpty") as CheckBox;
            if (cbxImageEmpty.Checked)
            {
                // Ticking the empty box sets ImageType to the text NULL and leaves the stored
                // image bytes as they were bound.
                SqlDataSource1.UpdateParameters["ImageType"].DefaultValue = "NULL";
            }
            else
            {
                FileUpload fupImage = FormView1.FindControl("fupImage") as FileUpload;
                if (fupImage.HasFile)
                {
                    SqlDataSource1.UpdateParameters["ImageType"].DefaultValue = fupImage.PostedFile.ContentType;
                    int iWidth = 200;
                    int iHeight = 200;
                    Bitmap bmp = new Bitmap(new MemoryStream(fupImage.FileBytes));
                    double dHW = bmp.Width * 1.0 / bmp.Height;

                    // Images that already fit within 200 by 200 are stored unchanged with the
                    // browser-reported content type, and the crop is skipped.
                    if (iWidth >= bmp.Width && iHeight >= bmp.Height)
                    {
                        bmp.Dispose();
                        Session["system_UserDetail_Image"] = fupImage.FileBytes;
                        return;
                    }
                    double diHW = iWidth * 1.0 / iHeight;
                    // The source rectangle is the largest centred area with the target's 1:1
                    // shape. A 400 by 200 image gives dHW 2 > 1, so dw = 200 and dh = 200, and the
                    // rectangle starts at x = 100, y = 0. That square is then scaled to 200 by 200
                    // and saved as PNG.
                    double dw = dHW > diHW ? (bmp.Height * diHW) : bmp.Width;
                    double dh = dHW > diHW ? bmp.Height : (bmp.Width / diHW);
                    Rectangle srcRect = new Rectangle(Convert.ToInt32((bmp.Width - dw) / 2), Convert.ToInt32((bmp.Height - dh) / 2), (int)dw, (int)dh);
                    Rectangle desRect = new Rectangle(0, 0, iWidth, iHeight);

                    Bitmap outbmp = new Bitmap(iWidth, iHeight);
                    Graphics g = Graphics.FromImage(outbmp);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.DrawImage(bmp, desRect, srcRect, System.Drawing.GraphicsUnit.Pixel);

                    MemoryStream ms = new MemoryStream();
                    outbmp.Save(ms, ImageFormat.Png);
                    Session["system_UserDetail_Image"] = ms.ToArray();
                    SqlDataSource1.UpdateParameters["ImageType"].DefaultValue = "image/png";
                    g.Dispose();
                    outbmp.Dispose();
                    bmp.Dispose();
                }
            }
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('当前用户信息修改成功！');", true);
        }

        protected void SqlDataSource1_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            SqlParameter Image = new SqlParameter("@Image", SqlDbType.Image);
            // Whatever the session holds goes into @Image, and the entry is then cleared so a
            // later command does not reuse it.
            Image.Value = Session["system_UserDetail_Image"];
            e.Command.Parameters.Add(Image);
            Session["system_UserDetail_Image"] = null;
        }

        [WebMethod]
        public static string getData()
        {
            // birthday is converted with style 120 into varchar(10), which gives a yyyy-mm-dd
            // string. The row is chosen by the current user name, with its quotes doubled.
            string json = Lib.ToJson(Lib.GetTable("system_UserDetail INNER JOIN system_UserKind ON system_UserDetail.Kind = system_UserKind.Code",
                "system_UserKind.Name AS deptName,trueName,userName,mobilePhone,telephone,privateEmail,address,sex,CONVERT(varchar(10),birthday,120) AS birthday,signature,introduction",
                "UserName = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'"));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string setData(string json)
        {
            JavaScriptSerializer serilizer = new JavaScriptSerializer();
            serilizer.MaxJsonLength = Int32.MaxValue;
            Dictionary<string, Object> firstLevelDict;
            try
            {
                firstLevelDict = serilizer.Deserialize<Dictionary<string, Object>>(json);
                string key = "";
                foreach (KeyValuePair<string, Object> item in firstLevelDict)
                {
                    if (key == "")
                    {
                        // Each JSON key becomes a bracketed column name and each value a quoted
                        // string. For example, {"sex":"1","address":"a'b"} yields [sex] = '1',
                        // [address] = 'a''b', which Lib.SetField applies to the current user's
                        // row.
                        key = "[" + item.Key.Replace("]", "]]") + "] = '" + Convert.ToString(item.Value).Replace("'", "''") + "'";
                    }
                    else
                    {
                        key += ", [" + item.Key.Replace("]", "]]") + "] = '" + Convert.ToString(item.Value).Replace("'", "''") + "'";
                    }
                }
                if (Lib.SetField("system_UserDetail", key, "UserName = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'"))
                {
                    return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                }
                else
                {
                    return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from invalid JSON, is reported through the error
                // field instead of being thrown.
                return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}";
            }
        }

        [WebMethod]
        public static string setPassword(string oldPassword, string newPassword)
        {
            string data = "";
            string error = "";
            if (System.Web.Security.Membership.ValidateUser(HttpContext.Current.User.Identity.Name, oldPassword))
            {
                System.Web.Security.MembershipUser user = System.Web.Security.Membership.GetUser(HttpContext.Current.User.Identity.Name);
                // ChangePassword needs the current password, which is not kept here. ResetPassword
                // supplies a newly generated one, so the change to newPassword can go through.
                user.ChangePassword(user.ResetPassword("www.lorvonia.cn"), newPassword);
                data = "密码修改成功！";
            }
            else
            {
                error = "原密码错误！";
            }
            return "{\"data\":\"" + data + "\",\"error\":\"" + error + "\"}";
        }
    }
}
