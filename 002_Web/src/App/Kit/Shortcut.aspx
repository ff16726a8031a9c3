<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Shortcut.aspx.cs" Inherits="Web.App.Kit.Shortcut" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>快捷方式</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="Panel" runat="server">
            <asp:DropDownList ID="ddl_Expand" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_Expand_SelectedIndexChanged">
                <asp:ListItem Value="-1" Text="展开" />
                <asp:ListItem Value="0" Text="收缩" />
            </asp:DropDownList>
            <asp:TextBox ID="tbx_Keyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="查找" OnClick="btn_Search_Click" />
            <asp:Image ID="imgHelp" runat="server" AlternateText="?" ToolTip="勾选左边的应用添加为快捷方式，勾选右边的快捷方式移除" />
        </asp:Panel>
        <table>
            <tr>
                <td>
                    <asp:TreeView ID="TreeView1" runat="server" ShowCheckBoxes="None" OnTreeNodePopulate="TreeView1_TreeNodePopulate">
                        <Nodes><asp:TreeNode Text="全部应用" Value="*" SelectAction="Expand" /></Nodes>
                    </asp:TreeView>
                </td>
                <td>
                    <asp:Button ID="btnAdd" runat="server" Text="添加 &gt;&gt;" OnClick="btnAdd_Click" /><br />
                    <asp:Button ID="btnDel" runat="server" Text="&lt;&lt; 移除" OnClick="btnDel_Click" />
                </td>
                <td>
                    <asp:Image ID="imgLamp" runat="server" AlternateText="" ToolTip="快捷方式显示在桌面" />
                    <asp:TreeView ID="TreeView2" runat="server" ShowCheckBoxes="None">
                        <Nodes><asp:TreeNode Text="我的快捷方式" Value="" SelectAction="Expand" ShowCheckBox="false" /></Nodes>
                    </asp:TreeView>
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
