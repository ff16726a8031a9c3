<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelectSingleUser.aspx.cs" Inherits="Web.App.Common.SelectSingleUser" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <p>
            <asp:TextBox ID="tbx_Keyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="搜索" OnClick="btn_Search_Click" />
            <asp:DropDownList ID="ddl_Expand" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_Expand_SelectedIndexChanged">
                <asp:ListItem Value="" Text="展开层级" />
                <asp:ListItem Value="-1" Text="全部展开" />
                <asp:ListItem Value="0" Text="全部折叠" />
            </asp:DropDownList>
        </p>
        <asp:TreeView ID="TreeView1" runat="server" OnTreeNodePopulate="TreeView1_TreeNodePopulate">
            <Nodes>
                <asp:TreeNode Text="组织机构" Value="*" ShowCheckBox="false" Expanded="true" SelectAction="Expand" />
            </Nodes>
        </asp:TreeView>
        <p>
            <asp:Button ID="btn_Clear" runat="server" Text="清除" OnClientClick="var c=document.querySelectorAll('#TreeView1 input[type=checkbox]');for(var i=0;i<c.length;i++)c[i].checked=false;return false;" />
            <asp:Button ID="btn_Ok" runat="server" Text="确定" OnClick="btn_Save_Click" />
        </p>
    </form>
</body>
</html>
