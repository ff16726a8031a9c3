<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Work.aspx.cs" Inherits="Web.App.OA.Affair.Work" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>办理事务</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblMsg" runat="server"></asp:Label>
        <asp:Repeater ID="rptKind" runat="server">
            <ItemTemplate><p><a href="Work.aspx?Kind=<%# HttpUtility.UrlEncode(Convert.ToString(Eval("Code"))) %>"><%# HttpUtility.HtmlEncode(Eval("Name")) %></a></p></ItemTemplate>
        </asp:Repeater>
        <asp:Panel ID="pnlWork" runat="server">
            <p>流程：<asp:Literal ID="ltlKind" runat="server"></asp:Literal>　状态：<asp:Literal ID="ltlTitle" runat="server"></asp:Literal></p>
            <p>标题：<asp:TextBox ID="tbxSubject" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="rfvSubject" runat="server" ControlToValidate="tbxSubject" ErrorMessage="*必须填写标题"></asp:RequiredFieldValidator></p>
            <div><asp:Literal ID="ltlBody" runat="server"></asp:Literal></div>
            <p><asp:Literal ID="ltlComment" runat="server"></asp:Literal></p>
            <p>意见：<asp:TextBox ID="tbxOpinion" runat="server" TextMode="MultiLine"></asp:TextBox></p>
            <p><asp:Button ID="btnSubmit" runat="server" Text="提交" OnClick="btnSubmit_Click" /></p>
        </asp:Panel>
    </form>
</body>
</html>
