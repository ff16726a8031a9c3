<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelectRegion.aspx.cs" Inherits="Web.App.Common.SelectRegion" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:TreeView ID="TreeView1" runat="server" ShowCheckBoxes="All" ExpandDepth="1" OnTreeNodePopulate="TreeView1_TreeNodePopulate">
            <Nodes>
                <asp:TreeNode Text="全部地区" Value="全部地区" ShowCheckBox="false" SelectAction="Expand" Expanded="true" />
            </Nodes>
        </asp:TreeView>
        <asp:Button ID="btnSave" runat="server" Text="确定" OnClick="btn_Save_Click" />
    </form>
</body>
</html>
