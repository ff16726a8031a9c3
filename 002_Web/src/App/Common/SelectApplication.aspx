<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelectApplication.aspx.cs" Inherits="Web.App.Common.SelectApplication" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>选择应用</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="ddl_Expand" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_Expand_SelectedIndexChanged">
            <asp:ListItem Value="-1" Text="展开" />
            <asp:ListItem Value="0" Text="收缩" />
        </asp:DropDownList>
        <asp:TextBox ID="tbx_Keyword" runat="server" />
        <asp:Button ID="btnSearch" runat="server" Text="查找" OnClick="btn_Search_Click" />
        <asp:TreeView ID="TreeView1" runat="server" ShowCheckBoxes="All" OnTreeNodePopulate="TreeView1_TreeNodePopulate">
            <Nodes><asp:TreeNode Text="全部应用" Value="*" SelectAction="Expand" ShowCheckBox="false" /></Nodes>
        </asp:TreeView>
        <asp:Button ID="btn_Ok" runat="server" Text="确定" OnClick="btn_Save_Click" />
    </form>
</body>
</html>
