/*
 * Starts a workflow affair in WebOA_Affair or moves an existing one on to its next step. Page_Load
 * picks the mode from the query. With Id it loads the affair and its flow and requires the user to
 * be in the current node's Recipients. Without Id it loads the flow by its Kind code and requires
 * the flow's RuleWrite. Page_Load fills the affair and flow fields and calls Refuse on failure,
 * and btnSubmit_Click, which runs after it on the postback, depends on both. On submit the opinion
 * is appended to Comment, the user is added to RuleWrite, and the affair goes to a next node or is
 * finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.OA.Affair
{
    /// <summary>
    /// Starts an affair (Work.aspx?Kind=flow code: the users of the flow's RuleWrite, everyone when it is empty; without
    /// Kind, the flows the user may start are listed) on the form made from the flow's template (Memo, FormTemplate),
    /// kept filled in as the affair's Body, or handles one (Work.aspx?Id=: only the handlers of its current node,
    /// Recipients). Submitting logs the opinion in Comment, adds the user to the affair's RuleWrite (its workers) and
    /// sends it on: to the first node of the current node's Target, else to the next node of the flow (OrderNo, Code);
    /// after the last node it is finished (Team 9999) and goes back to its starter to read. Team and Title name the
    /// current node; Recipients are its handlers.
    /// </summary>
    public class Work : Page
    {
        protected HtmlForm form1;
        protected Label lblMsg;
        protected Panel pnlWork;
        protected Literal ltlKind, ltlTitle, ltlComment, ltlBody;
        protected TextBox tbxSubject, tbxOpinion;
        protected Repeater rptKind;
        protected Button btnSubmit;

        /// <summary>
        /// affair stays null when a new affair is being started, and btnSubmit_Click uses that to
        /// choose between inserting and advancing. flow is the flow's root row, with ParentId 0.
        /// </summary>
        DataRow affair, flow;
        /// <summary>
        /// Set only by Refuse. btnSubmit_Click returns at once when it is true, so a page that
        /// Page_Load refused cannot submit.
        /// </summary>
        bool refused;

        protected void Page_Load(object sender, EventArgs e)
        {
            string user = User.Identity.Name;
            if (Request.QueryString["Id"] != null)
            {
                int id;
                int.TryParse(Request.QueryString["Id"], out id);
                // A non-numeric Id leaves id at 0, and that value is queried as it stands.
                affair = Row("SELECT Id, Kind, Team, Subject, Body, Title, Recipients, Comment, RuleWrite, Censor FROM WebOA_Affair WHERE Id = @P", id);
                if (affair == null) { Refuse("该事务不存在！"); return; }
                // Team "9999" is the finished state that the last update in btnSubmit_Click
                // writes.
                if (Convert.ToString(affair["Team"]) == "9999") { Refuse("该事务已办结。"); return; }
                if (!Lib.InRule(Convert.ToString(affair["Recipients"]), user, 0)) { Refuse("您不是当前节点的办理人员，不能办理此事务！"); return; }
                // The affair stores its flow's Name in Kind, because the insert writes the flow
                // Name there. The root is therefore looked up by Name here, not by Code as when
                // starting.
                flow = Row("SELECT Code, Name FROM WebOA_AffairKind WHERE ParentId = 0 AND Name = @P", affair["Kind"]);
                if (flow == null) { Refuse("该事务的流程不存在！"); return; }
                ltlKind.Text = HttpUtility.HtmlEncode(affair["Kind"]);
                ltlTitle.Text = HttpUtility.HtmlEncode(affair["Title"]);
                // The text is encoded before the newlines become <br />, so each log line appended
                // on submit shows on its own line.
                ltlComment.Text = HttpUtility.HtmlEncode(affair["Comment"]).Replace("\n", "<br />");
                tbxSubject.ReadOnly = true;
                tbxSubject.Text = Convert.ToString(affair["Subject"]);
                // Body is the form that FormTemplate.Render built with false when the affair was
                // started, written out as the stored HTML.
                ltlBody.Text = Convert.ToString(affair["Body"]);
                btnSubmit.Text = "办理";
            }
            else
            {
                // A missing Kind is queried as an empty code. When no flow matches, the branch
                // below lists the flows instead.
                flow = Row("SELECT Code, Name, Memo, RuleWrite FROM WebOA_AffairKind WHERE ParentId = 0 AND Code = @P", Request.QueryString["Kind"] ?? "");
                if (flow == null)
                {
                    // Lists the root flows with Censor 1 whose RuleWrite matches the user. Refuse
                    // then hides the work panel.
                    rptKind.DataSource = Lib.MyCode("WebOA_AffairKind", "", "ParentId = 0 AND Censor = 1 AND " + Lib.MyRule("RuleWrite", user, 1));
                    rptKind.DataBind();
                    Refuse("请选择事务流程！");
                    return;
                }
                if (!Lib.InRule(Convert.ToString(flow["RuleWrite"]), user, 1)) { Refuse("您没有申办此流程事务的权限！"); return; }
                ltlKind.Text = HttpUtility.HtmlEncode(flow["Name"]);
                ltlTitle.Text = "申办";
                string error;
                // On first load the template renders with no values. On postback the posted values
                // are read back so the fields keep what was typed. The error from Read is dropped
                // here because btnSubmit_Click reads the form again and reports it.
                ltlBody.Text = FormTemplate.Render(Convert.ToString(flow["Memo"]), IsPostBack ? FormTemplate.Read(Convert.ToString(flow["Memo"]), Request.Form, out error) : null, true);
            }
        }

        void Refuse(string message)
        {
            refused = true;
            lblMsg.Text = message;
            pnlWork.Visible = false;
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // refused covers every early return of Page_Load. IsValid reflects the page's
            // validators.
            if (refused || !IsValid) return;
            string user = User.Identity.Name;
            // Convert.ToString turns a missing or empty TrueName into "", so the log then uses the
            // login name.
            string name = Convert.ToString(Lib.Scalar("system_UserDetail", "SELECT TrueName FROM system_UserDetail WHERE UserName = @P", Lib.P("@P", user)));
            if (name == "") name = user;
            // Nodes are the flow's children whose Code starts with the flow's Code, ordered by
            // OrderNo and then Code. at is the current node's index in this list. It is -1 for a
            // new affair, so at + 1 selects the first node.
            DataTable nodes = Table("SELECT Code, Name, Target, RuleWrite, RuleWriteText FROM WebOA_AffairKind WHERE ParentId <> 0 AND Code LIKE @P + '%' ORDER BY OrderNo, Code", flow["Code"]);
            int at = -1;
            // This starts as the root's Target, which decides where a new affair goes first. For
            // an existing affair it is replaced by the current node's Target when that node is
            // found.
            string target = Convert.ToString(Lib.Scalar("WebOA_AffairKind", "SELECT Target FROM WebOA_AffairKind WHERE Code = @P", Lib.P("@P", flow["Code"])));
            int id;
            string step;
            if (affair == null)
            {
                string error;
                List<string> values = FormTemplate.Read(Convert.ToString(flow["Memo"]), Request.Form, out error);
                // A form error stops the submit before anything is written.
                if (error != null) { lblMsg.Text = error; return; }
                string body = FormTemplate.Render(Convert.ToString(flow["Memo"]), values, false);
                step = Convert.ToString(flow["Name"]);
                // Kind, Team and Title all get the flow's name, so the starting step in the log is
                // the flow name. Recipients are left for the forwarding update below.
                Lib.Execute("WebOA_Affair", "INSERT INTO WebOA_Affair (Kind, Subject, Body, BodySize, Priority, Censor, Addresser, AddresserText, SendTime, Team, Title, RuleWrite, Comment) VALUES (@Kind, @Subject, @Body, @BodySize, 0, 1, @User, @Name, @Now, @Kind, @Kind, @User, '')",
                    Lib.P("@Kind", step), Lib.P("@Subject", tbxSubject.Text), Lib.P("@Body", body), Lib.P("@BodySize", body.Length), Lib.P("@User", user), Lib.P("@Name", name), Lib.P("@Now", DateTime.Now));
                // The new affair's Id is taken as the highest Id this user has sent.
                id = Convert.ToInt32(Lib.Scalar("WebOA_Affair", "SELECT MAX(Id) FROM WebOA_Affair WHERE Addresser = @P", Lib.P("@P", user)));
            }
            else
            {
                id = (int)affair["Id"];
                step = Convert.ToString(affair["Team"]);
                for (int i = 0; i < nodes.Rows.Count; i++)
                {
                    // The current node is found by matching its Name to Team. When none matches,
                    // at stays -1 and target keeps the root's Target.
                    if (Convert.ToString(nodes.Rows[i]["Name"]) == step) { at = i; target = Convert.ToString(nodes.Rows[i]["Target"]); break; }
                }
            }
            // Without a Target, the next node in order is used. For example, with three nodes and
            // the affair at index 2, at + 1 = 3 is not less than 3, so next stays null and the
            // affair is finished.
            DataRow next = null;
            if (target.Trim() != "")
            {
                // Only the first code of a comma list counts. For example, Target "B02, B05" goes
                // to the node with Code "B02". If no node has that code, next stays null and the
                // affair is finished.
                foreach (DataRow node in nodes.Rows) if (node["Code"].ToString() == target.Split(',')[0].Trim()) next = node;
            }
            else if (at + 1 < nodes.Rows.Count) next = nodes.Rows[at + 1];
            // One log entry: the step, the name, the time and the opinion. An empty opinion
            // becomes "申办" when starting and "同意" when handling. The trailing \n keeps one entry
            // per line.
            string log = step + " " + name + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "：" + (tbxOpinion.Text.Trim() == "" ? (affair == null ? "申办" : "同意") : tbxOpinion.Text.Trim()) + "\n";
            // Wrapping both sides in commas makes CHARINDEX match whole entries only. With
            // RuleWrite "a,bob", user "bob" finds ",bob," in ",a,bob," and nothing changes. User
            // "bo" is not found and is appended, giving "a,bob,bo". An empty RuleWrite becomes
            // just the user.
            Lib.Execute("WebOA_Affair", "UPDATE WebOA_Affair SET Comment = ISNULL(Comment,'') + @Log, RuleWrite = CASE WHEN CHARINDEX(',' + @User + ',', ',' + ISNULL(RuleWrite,'') + ',') > 0 THEN RuleWrite WHEN ISNULL(RuleWrite,'') = '' THEN @User ELSE RuleWrite + ',' + @User END WHERE Id = @Id",
                Lib.P("@Log", log), Lib.P("@User", user), Lib.P("@Id", id));
            if (next != null)
            {
                // The next node's Name becomes both Team and Title. Its RuleWrite and
                // RuleWriteText become the handlers that Page_Load checks on the next visit.
                Lib.Execute("WebOA_Affair", "UPDATE WebOA_Affair SET Team = @Node, Title = @Node, Recipients = @Recipients, RecipientsText = @RecipientsText WHERE Id = @Id",
                    Lib.P("@Node", next["Name"]), Lib.P("@Recipients", next["RuleWrite"]), Lib.P("@RecipientsText", next["RuleWriteText"]), Lib.P("@Id", id));
                lblMsg.Text = "已提交，转到“" + HttpUtility.HtmlEncode(next["Name"]) + "”办理。";
            }
            else
            {
                // Team "9999" makes Page_Load refuse further handling. Recipients are set back to
                // the Addresser.
                Lib.Execute("WebOA_Affair", "UPDATE WebOA_Affair SET Team = '9999', Title = '已办结', Recipients = Addresser, RecipientsText = AddresserText WHERE Id = @Id", Lib.P("@Id", id));
                lblMsg.Text = "已办结。";
            }
            // Hiding the panel keeps the form from being submitted again from this response.
            pnlWork.Visible = false;
        }

        static DataTable Table(string sql, object value)
        {
            return Lib.Fill(Lib.ConnWebOA, sql, Lib.P("@P", value));
        }

        static DataRow Row(string sql, object value)
        {
            DataTable dt = Table(sql, value);
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }
    }
}
