<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="Web.App.OA.Affair.View" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>浏览事务</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblMsg" runat="server"></asp:Label>
        <asp:FormView ID="FormView1" runat="server">
            <ItemTemplate>
                <h3><%# HttpUtility.HtmlEncode(Eval("Subject")) %></h3>
                <p>流程：<%# HttpUtility.HtmlEncode(Eval("Kind")) %>　状态：<%# HttpUtility.HtmlEncode(Eval("Title")) %>　待办人员：<%# HttpUtility.HtmlEncode(Eval("RecipientsText")) %></p>
                <p>创建人：<%# HttpUtility.HtmlEncode(Eval("AddresserText")) %>　创建时间：<%# Eval("SendTime") %></p>
                <div><%# Eval("Body") %></div>
                <p><%# HttpUtility.HtmlEncode(Eval("Comment")).Replace("\n", "<br />") %></p>
            </ItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
