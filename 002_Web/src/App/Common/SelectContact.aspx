<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelectContact.aspx.cs" Inherits="Web.App.Common.SelectContact" %>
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
            <asp:Button ID="btnSearch" runat="server" Text="搜索" OnClick="btnSearch_Click" />
        </p>
        <asp:TreeView ID="TreeView1" runat="server" ExpandDepth="1" PopulateNodesFromClient="false" OnTreeNodePopulate="TreeView1_TreeNodePopulate">
            <Nodes>
                <asp:TreeNode Text="全部联系人" Value="全部联系人" Expanded="true" SelectAction="Expand" />
            </Nodes>
        </asp:TreeView>
        <p>
            <asp:Button ID="btnSave" runat="server" Text="确定" OnClick="btnSave_Click" />
            <asp:Button ID="btn_Clear" runat="server" Text="清除" OnClientClick="var c=document.getElementsByTagName('input');for(var i=0;i<c.length;i++)if(c[i].type=='checkbox')c[i].checked=false;return false;" />
        </p>
    </form>
</body>
</html>
