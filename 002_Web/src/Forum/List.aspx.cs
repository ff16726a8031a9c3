/*
 * Handles inserts on the forum list page. A post is rejected unless the typed check code matches
 * the one in the session, ignoring case. An accepted post gets a Censor default taken from its
 * category's Priority. After it is stored, the page shows a success alert and rebinds the grid,
 * and the hidden address field is filled with the client's IP.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public class Forum_List : Page
{
    protected SqlDataSource SqlDataSource1;
    protected GridView GridView1;
    protected FormView FormView1;

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
    {
        //验证码
        string code0 = ((TextBox)FormView1.FindControl("tbxCheckCode")).Text.ToLower();
        // A missing session code always fails, so a session without a stored code cannot insert.
        if (Session["CheckCode"] == null || Session["CheckCode"].ToString().ToLower() != code0)
        {
            e.Cancel = true;
            // Cancelling stops SqlDataSource1 from running the insert.
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('验证码错误，请重新输入！');", true);
        }
        else
        {
            //注册监控对象审批方式或公开审批方式
            string kind = ((DropDownList)FormView1.FindControl("ddlKind")).SelectedValue;
            string approvalmode = Web.Lib.GetField("Web_ForumKind", "Priority", "Code = '" + kind.Replace("'", "''") + "'");
            // Priority "1" inserts the post with Censor 1; any other value, including no matching
            // category, gives 0.
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = approvalmode == "1" ? "1" : "0";
        }
    }

    protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
    {
        ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前留言提交成功，请关注回复！');", true);
        // Rebinding makes GridView1 reload from its data source so it reflects the new row.
        GridView1.DataBind();
    }

    /// <summary>
    /// Runs at Init, so the client address is set before the form's insert values are collected.
    /// </summary>
    protected void hdfAddresser_Init(object sender, EventArgs e)
    {
        ((HiddenField)sender).Value = Request.UserHostAddress;
    }
}
