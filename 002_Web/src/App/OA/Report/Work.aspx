<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Work.aspx.cs" Inherits="Web.App.OA.Report.Work" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            SelectCommand="SELECT Id, Subject, Body, Censor, Recipients, Addresser, AddresserText, RevertTime, Memo, RuleWrite, RuleWriteText, RevertAmount FROM WebOA_Report WHERE Id = @Id"
            UpdateCommand="UPDATE WebOA_Report SET Memo = @Memo, RuleWrite = @RuleWrite, RuleWriteText = @RuleWriteText, RevertAmount = @RevertAmount WHERE Id = @Id">
            <SelectParameters>
                <asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" DefaultValue="0" />
            </SelectParameters>
            <UpdateParameters>
                <asp:Parameter Name="Memo" />
                <asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RevertAmount" Type="Int32" />
                <asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" DefaultValue="0" />
            </UpdateParameters>
        </asp:SqlDataSource>
        <asp:Literal ID="ltlTip" runat="server" />
        <asp:Panel ID="pnlWork" runat="server">
            <h3><asp:Literal ID="ltlSubject" runat="server" /></h3>
            <p>创建人：<asp:Literal ID="ltlAddresser" runat="server" />　截止日期：<asp:Literal ID="ltlRevertTime" runat="server" /></p>
            <div><asp:Literal ID="ltlBody" runat="server" /></div>
            <asp:Button ID="btnSave" runat="server" Text="提交" OnClick="btnSave_Click" />
        </asp:Panel>
    </form>
</body>
</html>
