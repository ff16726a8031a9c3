<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Save.aspx.cs" Inherits="WebOA.App.OA.Mail.Save" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>归档邮件</title>
</head>
<script runat="server">
    // The archive of the signed-in user.
    protected void Addresser_Init(object sender, EventArgs e)
    {
        Addresser.Value = User.Identity.Name;
        PreLoad += delegate { Addresser.Value = User.Identity.Name; };
    }
</script>
<body>
    <form id="form1" runat="server" defaultbutton="btnSearch">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" CancelSelectOnNullParameter="False"
            SelectCommand="SELECT Id, Subject, AddresserText, RecipientsText, SendTime, SaveTime, File0Name, File1Name, File2Name, File3Name, File4Name, File5Name, File6Name, File7Name, File8Name, File9Name FROM WebOA_MailSave WHERE Owner = @Addresser AND (@Date1 = '' OR DateDiff(day,@Date1,SaveTime) >= 0) AND (@Date2 = '' OR DateDiff(day,@Date2,SaveTime) <= 0) AND (Subject LIKE '%' + @Keyword + '%' OR AddresserText LIKE '%' + @Keyword + '%') ORDER BY SaveTime DESC">
            <SelectParameters>
                <asp:ControlParameter ControlID="Addresser" Name="Addresser" PropertyName="Value" />
                <asp:ControlParameter ControlID="Date1" Name="Date1" PropertyName="Text" ConvertEmptyStringToNull="False" />
                <asp:ControlParameter ControlID="Date2" Name="Date2" PropertyName="Text" ConvertEmptyStringToNull="False" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="Keyword" PropertyName="Text" ConvertEmptyStringToNull="False" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:HiddenField ID="Addresser" runat="server" OnInit="Addresser_Init" />
        <p>
            <asp:Label ID="lbl_Total" runat="server"></asp:Label>
            从<asp:TextBox ID="Date1" runat="server"></asp:TextBox>
            到<asp:TextBox ID="Date2" runat="server"></asp:TextBox>
            <asp:Label ID="Label13" runat="server" Text="邮件主题或发件人："></asp:Label>
            <asp:TextBox ID="tbx_Keyword" runat="server"></asp:TextBox>
            <asp:Button ID="btnSearch" runat="server" Text="搜索" />
            <asp:LinkButton ID="lbtDeleteAll" runat="server" OnClientClick="return confirm('您确定要批量删除选择的邮件吗？');" OnClick="lbtDeleteAll_Click">批量删除</asp:LinkButton>
        </p>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="Id" DataSourceID="SqlDataSource1">
            <Columns>
                <asp:BoundField DataField="SaveTime" HeaderText="归档时间" />
                <asp:BoundField DataField="Subject" HeaderText="邮件主题" />
                <asp:BoundField DataField="AddresserText" HeaderText="发件人" />
                <asp:BoundField DataField="SendTime" HeaderText="发送时间" />
                <asp:TemplateField HeaderText="附件">
                    <ItemTemplate><%# HttpUtility.HtmlEncode(string.Join(" ", new[] { Eval("File0Name"), Eval("File1Name"), Eval("File2Name"), Eval("File3Name"), Eval("File4Name"), Eval("File5Name"), Eval("File6Name"), Eval("File7Name"), Eval("File8Name"), Eval("File9Name") })).Trim() %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="选择">
                    <ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate>
                </asp:TemplateField>
            </Columns>
            <EmptyDataTemplate>没有归档的邮件。</EmptyDataTemplate>
        </asp:GridView>
    </form>
</body>
</html>
