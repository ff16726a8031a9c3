<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Partner.aspx.cs" Inherits="Web.App.Kit.Partner" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>我的群组</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="UserName" runat="server" OnInit="UserName_Init" />
        <asp:Panel ID="Panel" runat="server">
            <asp:DropDownList ID="ddl_Expand" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_Expand_SelectedIndexChanged">
                <asp:ListItem Value="-1" Text="展开" />
                <asp:ListItem Value="0" Text="收缩" />
            </asp:DropDownList>
            <asp:TextBox ID="tbx_Keyword" runat="server" />
            <asp:Button ID="btn_Query" runat="server" Text="查询" OnClick="btn_Query_Click" />
            <asp:Image ID="imgHelp" runat="server" AlternateText="?" ToolTip="先在右边选中一个分组，再勾选左边的同事添加，或勾选右边的同事移除" />
        </asp:Panel>
        <table>
            <tr>
                <td>
                    <asp:TreeView ID="TreeView1" runat="server" ShowCheckBoxes="All" OnTreeNodePopulate="TreeView1_TreeNodePopulate">
                        <Nodes><asp:TreeNode Text="组织机构" Value="*" SelectAction="Expand" /></Nodes>
                    </asp:TreeView>
                </td>
                <td>
                    <asp:Button ID="btnAdd" runat="server" Text="添加 &gt;&gt;" Enabled="false" OnClick="btnAdd_Click" /><br />
                    <asp:Button ID="btnDel" runat="server" Text="&lt;&lt; 移除" Enabled="false" OnClick="btnDel_Click" />
                </td>
                <td>
                    <asp:TreeView ID="TreeView2" runat="server" ShowCheckBoxes="All" OnSelectedNodeChanged="TreeView2_SelectedNodeChanged">
                        <Nodes><asp:TreeNode Text="我的群组" Value="" SelectAction="Expand" /></Nodes>
                    </asp:TreeView>
                </td>
            </tr>
        </table>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Id, Code, Name, Comment FROM system_UserTeam WHERE Code = @Code AND RuleManage = @RuleManage"
            InsertCommand="INSERT INTO system_UserTeam (ParentId, Code, OrderNo, Censor, Name, CreateDate, RuleManage) VALUES (@ParentId, @Code, @Code, 1, @Name, GETDATE(), @RuleManage)"
            UpdateCommand="UPDATE system_UserTeam SET Name = @Name WHERE Id = @original_Id"
            DeleteCommand="DELETE FROM system_UserTeam WHERE Id = @original_Id">
            <SelectParameters>
                <asp:ControlParameter Name="Code" ControlID="TreeView2" PropertyName="SelectedValue" />
                <asp:ControlParameter Name="RuleManage" ControlID="UserName" PropertyName="Value" />
            </SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="ParentId" Type="Int32" />
                <asp:Parameter Name="Code" />
                <asp:Parameter Name="Name" />
                <asp:Parameter Name="RuleManage" />
            </InsertParameters>
            <UpdateParameters>
                <asp:Parameter Name="Name" />
                <asp:Parameter Name="original_Id" Type="Int32" />
            </UpdateParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_Id" Type="Int32" />
            </DeleteParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id"
            OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted"
            OnItemUpdated="FormView1_ItemUpdated" OnItemDeleted="FormView1_ItemDeleted">
            <EmptyDataTemplate>
                <asp:Button ID="NewButton" runat="server" CommandName="New" Text="新建分组" />
            </EmptyDataTemplate>
            <ItemTemplate>
                分组：<%# Eval("Name") %> <%# Eval("Comment") %>
                <asp:Button ID="EditButton" runat="server" CommandName="Edit" Text="修改" />
                <asp:Button ID="DeleteButton" runat="server" CommandName="Delete" Text="删除" OnClientClick="return confirm('删除当前分组？')" />
                <asp:Button ID="NewButton" runat="server" CommandName="New" Text="新建分组" />
            </ItemTemplate>
            <EditItemTemplate>
                分组名称：<asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' OnInit="tbxName_Init" />
                <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
                <asp:Button ID="UpdateCancelButton" runat="server" CommandName="Cancel" Text="取消" />
            </EditItemTemplate>
            <InsertItemTemplate>
                分组名称：<asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' OnInit="tbxName_Init" />
                <asp:Button ID="InsertButton" runat="server" Text="添加分组" OnClick="InsertButton_Click" />
                <asp:Button ID="InsertChildButton" runat="server" CommandName="Insert" Text="添加下级分组" />
                <asp:Button ID="InsertCancelButton" runat="server" CommandName="Cancel" Text="取消" />
            </InsertItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
