<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="Web.App.OA.Report.View" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            SelectCommand="SELECT Id, Subject, Body, Censor, Recipients, RecipientsText, Addresser, AddresserText, RevertTime, Memo, RuleWrite, RuleWriteText, RevertAmount FROM WebOA_Report WHERE Id = @Id">
            <SelectParameters>
                <asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" DefaultValue="0" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:Literal ID="ltlTip" runat="server" />
        <asp:Panel ID="pnlView" runat="server">
            <h3><asp:Literal ID="ltlSubject" runat="server" /></h3>
            <p>创建人：<asp:Literal ID="ltlAddresser" runat="server" />　截止日期：<asp:Literal ID="ltlRevertTime" runat="server" /></p>
            <p>填报人：<asp:Literal ID="ltlRecipients" runat="server" />　已报人：<asp:Literal ID="ltlRuleWrite" runat="server" /></p>
            <div><asp:Literal ID="ltlBody" runat="server" /></div>
            <asp:Repeater ID="rptEntries" runat="server">
                <ItemTemplate>
                    <h4><%# HttpUtility.HtmlEncode(Eval("Key")) %></h4>
                    <div><%# Eval("Value") %></div>
                </ItemTemplate>
            </asp:Repeater>
        </asp:Panel>
    </form>
</body>
</html>
