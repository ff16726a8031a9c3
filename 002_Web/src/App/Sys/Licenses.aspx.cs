/*
 * Stores an RSA key pair in a named machine key container and uses key XML from the form to sign
 * or check registration codes. The save, get and delete handlers work on that container, while
 * create and verify load whatever key XML is in tbxKey into a temporary provider. A code is a
 * Base64 PKCS#1 signature over the SHA-1 hash of name, product code, major version, licence count
 * and expiry text joined in that order, so both handlers must build that text the same way.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace Web.App.Sys
{
    public class Licenses : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected TextBox tbxKey;
        protected DropDownList ddlProductCode;
        protected TextBox tbxVersion;
        protected TextBox tbxExpiredDate;
        protected TextBox tbxRegName;
        protected DropDownList ddlLicenses;
        protected TextBox tbxLicenses;
        protected TextBox tbxRegCode;
        protected Button btnSaveKey;
        protected Button btnDeleteKey;
        protected Button btnGetKey;
        protected Button btnCreateCode;
        protected Button btnVerifyCode;
        protected Literal ltlTip;
        protected HiddenField hdfPublicKey;

        /// <summary>
        /// Seeds the hidden field from the RegKey app setting; btnGetKey_Click replaces it with the
        /// container's public key XML.
        /// </summary>
        protected void hdfPublicKey_Init(object sender, EventArgs e)
        {
            (sender as HiddenField).Value = ConfigurationManager.AppSettings["RegKey"];
        }

        protected void btnSaveKey_Click(object sender, EventArgs e)
        {
            // Tying the provider to the named container makes the key imported from tbxKey replace
            // the stored one; XML that is not a valid RSA key makes FromXmlString throw.
            CspParameters param = new CspParameters();
            param.KeyContainerName = "LorvoniaKey";
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(param);
            rsa.FromXmlString(tbxKey.Text);
        }

        protected void btnGetKey_Click(object sender, EventArgs e)
        {
            // Opening a container that holds no key generates a new pair, so this button also
            // creates the first key; tbxKey gets the private XML and the hidden field only the
            // public part.
            CspParameters param = new CspParameters();
            param.KeyContainerName = "LorvoniaKey";
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(param);
            tbxKey.Text = rsa.ToXmlString(true);
            hdfPublicKey.Value = rsa.ToXmlString(false);
        }

        protected void btnDeleteKey_Click(object sender, EventArgs e)
        {
            CspParameters param = new CspParameters();
            param.KeyContainerName = "LorvoniaKey";
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(param);
            // With persistence off, Clear removes the key from the container, and the next
            // btnGetKey_Click generates a fresh pair.
            rsa.PersistKeyInCsp = false;
            rsa.Clear();
            ltlTip.Text = "当前当前密钥删除成功！";
        }

        protected void btnCreateCode_Click(object sender, EventArgs e)
        {
            // This provider keeps the key only for this request; signing needs the private parts,
            // so tbxKey must hold the full XML from btnGetKey_Click.
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(tbxKey.Text);
            RSAPKCS1SignatureFormatter f = new RSAPKCS1SignatureFormatter(rsa);
            f.SetHashAlgorithm("SHA1");
            string licenses = ddlLicenses.SelectedValue;
            if (licenses == "0")
            {
                licenses = tbxLicenses.Text;
            }
            // Only the major version is signed, so 3.2.1 and 3.9 give the same code; text that is
            // not a version makes the constructor throw.
            Version v = new Version(tbxVersion.Text);
            // For name Ann, product P1, version 3.2, licences 5 and expiry text E the signed text
            // is AnnP135E.
            byte[] hash = Encoding.ASCII.GetBytes(tbxRegName.Text + ddlProductCode.SelectedValue + v.Major.ToString() + licenses + tbxExpiredDate.Text);
            SHA1Managed sha1 = new SHA1Managed();
            byte[] data = sha1.ComputeHash(hash);
            byte[] b = f.CreateSignature(data);
            tbxRegCode.Text = Convert.ToBase64String(b);
        }

        protected void btnVerifyCode_Click(object sender, EventArgs e)
        {
            // Checking needs only the public key; the text is rebuilt as in btnCreateCode_Click,
            // so any changed field fails, and a code that is not Base64 throws.
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(tbxKey.Text);
            RSAPKCS1SignatureDeformatter df = new RSAPKCS1SignatureDeformatter(rsa);
            df.SetHashAlgorithm("SHA1");
            byte[] rgbSignature = Convert.FromBase64String(tbxRegCode.Text);
            SHA1Managed sha1 = new SHA1Managed();
            string licenses = ddlLicenses.SelectedValue == "0" ? tbxLicenses.Text : ddlLicenses.SelectedValue;
            Version v = new Version(tbxVersion.Text);
            byte[] hash = Encoding.ASCII.GetBytes(tbxRegName.Text + ddlProductCode.SelectedValue + v.Major.ToString() + licenses + tbxExpiredDate.Text);
            byte[] data = sha1.ComputeHash(hash);
            if (df.VerifySignature(data, rgbSignature))
            { ltlTip.Text = "当前注册码验证成功！"; }
            else
            { ltlTip.Text = "当前注册码验证失败！"; }
        }
    }
}
