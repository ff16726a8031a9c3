/*
 * Edits one contact row of system_Address, or adds new ones, through FormView1 backed by
 * SqlDataSource1, and offers a name lookup over the current user's contacts. On the first request
 * Page_Load picks insert, edit or read-only mode from the id query value and the row's write rule.
 * The Init handlers fill form controls as they are created. Company, address, kind, team and rule
 * fields take values that SqlDataSource1_Inserted copied into ViewState from the last insert, or
 * default to the current user, so several contacts can be added in a row with shared details.
 * After an insert or update, script refreshes the contacts tab in the parent page.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI.WebControls;

namespace Web.App.Kit
{
    public partial class AddressPost : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                string strAction = "";
                if (Request.QueryString["id"] != null)
                {
                    // An id in the query means an existing contact. The user may edit it only when
                    // Lib.InRule accepts their name against that row's RuleWrite value; otherwise
                    // the form opens read-only.
                    if (Lib.InRule(Lib.GetField("system_Address", "RuleWrite", "UserId = '" + Request.QueryString["id"].Replace("'", "''") + "'"), User.Identity.Name, 0))
                    {
                        strAction = "edit";
                    }
                    else
                    {
                        strAction = "read";
                    }
                }

                switch (strAction)
                {
                    case "read":
                        FormView1.DefaultMode = FormViewMode.ReadOnly;
                        // In read mode the select command is narrowed by an extra AND condition,
                        // which Lib.MyRule builds from the RuleRead column and the user name.
                        SqlDataSource1.SelectCommand += " AND " + Lib.MyRule("system_Address.RuleRead", User.Identity.Name, 0);
                        break;
                    case "edit":
                        FormView1.DefaultMode = FormViewMode.Edit;
                        break;
                    default:
                        FormView1.DefaultMode = FormViewMode.Insert;
                        break;
                }
            }
        }

        [WebMethod]
        public static string[] getItem(string prefixText, int count)
        {
            using (DB db = new DB())
            {
                // Matches rows the current user owns through RuleWrite whose TrueName, prefixed by
                // db.GetSpell of it, contains the typed text, so the text can hit either part.
                // Names are de-duplicated and at most count of them are returned.
                IQueryable<system_Address> r = db.system_Address.Where(a => a.RuleWrite == HttpContext.Current.User.Identity.Name && (db.GetSpell(a.TrueName) + a.TrueName).Contains(prefixText));
                return r.Select(a => Convert.ToString((a.TrueName))).Distinct().Take(count).ToArray();
            }
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void tbxCompanyName_Init(object sender, EventArgs e)
        {
            // These ViewState entries exist only after SqlDataSource1_Inserted has run on this
            // page, so they carry the last inserted company over to the next new contact.
            if (this.ViewState["CompanyName"] != null) ((TextBox)sender).Text = this.ViewState["CompanyName"].ToString();
        }

        protected void tbxAddress_Init(object sender, EventArgs e)
        {
            if (this.ViewState["Address"] != null) ((TextBox)sender).Text = this.ViewState["Address"].ToString();
        }

        protected void ddlKind_Init(object sender, EventArgs e)
        {
            if (this.ViewState["Kind"] != null) ((DropDownList)sender).SelectedValue = this.ViewState["Kind"].ToString();
        }

        protected void ddlTeam_Init(object sender, EventArgs e)
        {
            if (this.ViewState["Team"] != null) ((DropDownList)sender).SelectedValue = this.ViewState["Team"].ToString();
        }

        protected void hdfRuleWrite_Init(object sender, EventArgs e)
        {
            // Without a saved value, the write rule defaults to the current user's login name. The
            // read rule handler below does the same.
            if (this.ViewState["RuleWrite"] != null)
            {
                ((HiddenField)sender).Value = this.ViewState["RuleWrite"].ToString();
            }
            else
            {
                ((HiddenField)sender).Value = User.Identity.Name;
            }
        }

        protected void tbxRuleWriteText_Init(object sender, EventArgs e)
        {
            if (this.ViewState["RuleWriteText"] != null)
            {
                ((TextBox)sender).Text = this.ViewState["RuleWriteText"].ToString();
            }
            else
            {
                // The display text comes from the session's userData dictionary, so a missing
                // session entry or a missing 'name' key throws here.
                Dictionary<string, string> user = (Dictionary<string, string>)Session["userData"];
                ((TextBox)sender).Text = user["name"].ToString();
            }
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void hdfRuleRead_Init(object sender, EventArgs e)
        {
            if (this.ViewState["RuleRead"] != null)
            {
                ((HiddenField)sender).Value = this.ViewState["RuleRead"].ToString();
            }
            else
            {
                ((HiddenField)sender).Value = User.Identity.Name;
            }
        }

        protected void tbxRuleReadText_Init(object sender, EventArgs e)
        {
            if (this.ViewState["RuleReadText"] != null)
            {
                ((TextBox)sender).Text = this.ViewState["RuleReadText"].ToString();
            }
            else
            {
                Dictionary<string, string> user = (Dictionary<string, string>)Session["userData"];
                ((TextBox)sender).Text = user["name"].ToString();
            }
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void Today_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = DateTime.Today.ToShortDateString();
        }

        /// <summary>
        /// The contact's UserId is taken from the UserId query value, not from id.
        /// </summary>
        protected void hdfUserId_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = Request.QueryString["UserId"];
        }

        protected void tbxTrueName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["OnFocus"] = "this.select()";
            ((TextBox)sender).Focus();
        }

        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            // Reads the values actually sent with the insert command, so the next form starts from
            // what was just saved rather than from the defaults.
            this.ViewState["CompanyName"] = e.Command.Parameters["@CompanyName"].Value;
            this.ViewState["Address"] = e.Command.Parameters["@Address"].Value;
            this.ViewState["Kind"] = e.Command.Parameters["@Kind"].Value;
            this.ViewState["Team"] = e.Command.Parameters["@Team"].Value;
            this.ViewState["RuleWrite"] = e.Command.Parameters["@RuleWrite"].Value;
            this.ViewState["RuleWriteText"] = e.Command.Parameters["@RuleWriteText"].Value;
            this.ViewState["RuleRead"] = e.Command.Parameters["@RuleRead"].Value;
            this.ViewState["RuleReadText"] = e.Command.Parameters["@RuleReadText"].Value;
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "parent.tabpanel.refresh(\"tab_KitAddress\");alert('当前联系人资料添加成功！');", true);
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // After an update the active tab is closed as well, while an insert leaves the form
            // open for the next contact.
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "parent.tabpanel.refresh(\"tab_KitAddress\");alert('当前联系人资料修改成功！');parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);", true);
        }
    }
}
