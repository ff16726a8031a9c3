/*
 * Builds the shared header and footer for pages that use this master, from Web_Sys records. Three
 * Kind codes select the head record, the footer record and a team-specific header snippet. Longer
 * codes are used when the session is marked Mobile, which also adds a viewport meta tag. The head
 * record's Team, or a random letter when Team is empty, chooses which snippet is appended to the
 * page head.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Web
{
    public partial class HeadFoot : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            if (!IsPostBack)
            {

                string kind1 = "0001";

                string kind2 = "0002";

                string kind3 = "0000";

                if (Convert.ToBoolean(this.Session["Mobile"]))
                {
                    HtmlMeta meta = new HtmlMeta();
                    meta.Name = "viewport";
                    meta.Content = "width=device-width,minimum-scale=1.0,maximum-scale=2.0,user-scalable=yes,minimal-ui";
                    this.Page.Header.Controls.Add(meta);

                    kind1 = "00010001";

                    kind2 = "00020001";

                    kind3 = "00000001";

                }

                DataRow dr = Lib.GetFields("Web_Sys", "Subject,Team,Body", "Kind='" + kind1 + "' AND Censor = 1");

                if (dr != null)
                {

                    this.Page.Title = dr["Subject"].ToString();

                    string teamSession = dr["Team"].ToString();

                    if (string.IsNullOrEmpty(teamSession))
                    {
                        //产生随机英文字母 
                        char c = (char)(new Random().Next(65, 72));
                        teamSession = c.ToString();
                    }



                    Literal ltlTeam = new Literal();
                    // The snippet row must match both kind3 and this Team value; the literal is
                    // added to the header whatever the lookup returns.
                    ltlTeam.Text = Lib.GetField("Web_Sys", "Body", "Kind='" + kind3 + "' AND Censor = 1 AND Team = '" + teamSession + "'");
                    this.Page.Header.Controls.Add(ltlTeam);
                    ltlHead.Text = dr["Body"].ToString();
                }

                // The footer record supplies the page's meta keywords from its Subject and the
                // footer markup from its Body.
                dr = Lib.GetFields("Web_Sys", "Subject,Body", "Kind='" + kind2 + "' AND Censor = 1");
                if (dr != null)
                {
                    this.Page.MetaKeywords = dr["Subject"].ToString();
                    ltlFoot.Text = dr["Body"].ToString();
                }
            }
        }
    }
}
