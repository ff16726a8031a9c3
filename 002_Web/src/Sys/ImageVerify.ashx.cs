/*
 * Makes a four-character verification code, stores it in session under "CheckCode" and returns it
 * drawn as a small JPEG. IRequiresSessionState is what allows the handler to write to Session. The
 * code comes from a cryptographic random source and has no two equal characters in a row. The
 * image is white text on blue with one black horizontal line at a random height.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.SessionState;

namespace Web.Sys
{
    /// <summary>
    /// ImageVerify 的摘要说明
    /// </summary>
    public class ImageVerify : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// 生成验证码并输出验证码图片
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            string checkcode;
            checkcode = CreateRandomCode(4);
            // The session value is set before the image is written, so a later check of the form
            // input can compare against it.
            context.Session["CheckCode"] = checkcode;
            CreateImage(checkcode, context);
        }

        private string CreateRandomCode(int codeCount)
        {
            // The list has 35 entries: the digits 0 to 9 and the letters A to Z without V.
            // NextRandom(35) below returns 0 to 34, which covers every index.
            string allChar = "0,1,2,3,4,5,6,7,8,9,A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,W,X,Y,Z";
            string[] allCharArray = allChar.Split(',');
            string randomCode = "";
            int temp = -1;
            for (int i = 0; i < codeCount; i++)
            {
                int t = NextRandom(35);
                // When a character repeats the one just before it, the whole code is discarded and
                // rebuilt from scratch. For example, a "7" followed by another "7" starts a new
                // four-character code.
                if (temp == t)
                {
                    return CreateRandomCode(codeCount);
                }
                temp = t;
                randomCode += allCharArray[t];
            }
            return randomCode;
        }

        private static int NextRandom(int maxValue)
        {
            byte[] buffer = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(buffer);
            }
            // Four random bytes are read as an unsigned 32-bit number and reduced modulo maxValue,
            // which gives a value from 0 to maxValue - 1.
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxValue);
        }

        /// <summary>
        /// 创建验证码的图片
        /// </summary>
        private void CreateImage(string checkCode,HttpContext context)
        {
            // Width is 11.5 pixels per character, so a four-character code gives a 46 by 20
            // bitmap.
            int iwidth = (int)(checkCode.Length * 11.5);
            using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(iwidth, 20))
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image))
            using (System.Drawing.Font f = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold))
            using (System.Drawing.Brush b = new System.Drawing.SolidBrush(System.Drawing.Color.White))
            {
                g.Clear(System.Drawing.Color.Blue);//背景设为蓝色
                g.DrawString(checkCode, f, b, 3, 3);
                using (System.Drawing.Pen linePen = new System.Drawing.Pen(System.Drawing.Color.Black, 0))
                {
                    Random rand = new Random();
                    //画图片的背景噪音线
                    for (int i = 0; i < 1; i++)
                    {
                        int y = rand.Next(image.Height);
                        g.DrawLine(linePen, 0, y, image.Width, y);
                    }
                }
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                // Any content already buffered is cleared so the response body holds only the JPEG
                // bytes.
                context.Response.ClearContent();
                context.Response.ContentType = "image/Jpeg";
                context.Response.BinaryWrite(ms.ToArray());
            }
        }

        public bool IsReusable
        {
            get
            {
                /*返回 false 因为不能为另一请求重用该实例,
                 * 若要启用处理程序池化，则必须返回 true。
                */
                return false;
            }
        }
    }
}
