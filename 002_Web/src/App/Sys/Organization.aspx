<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Organization.aspx.cs" Inherits="Web.App.Sys.Organization" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>组织机构</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            OldValuesParameterFormatString="original_{0}" OnInserting="SqlDataSource1_ImageData" OnUpdating="SqlDataSource1_ImageData"
            SelectCommand="SELECT Code, Name, OrderNo, Censor, RuleManage, RuleManageText, RuleRead, RuleReadText FROM system_UserKind WHERE Code = @Code"
            InsertCommand="INSERT INTO system_UserKind (ParentId, Name, Code, OrderNo, Censor, RuleManage, RuleManageText, RuleRead, RuleReadText, Image, CreateDate) VALUES (ISNULL(@ParentId, 0), @Name, @Code, @OrderNo, @Censor, @RuleManage, @RuleManageText, @RuleRead, @RuleReadText, @Image, GETDATE())"
            UpdateCommand="UPDATE system_UserKind SET Name = @Name, OrderNo = @OrderNo, Censor = @Censor, RuleManage = @RuleManage, RuleManageText = @RuleManageText, RuleRead = @RuleRead, RuleReadText = @RuleReadText, Image = ISNULL(@Image, Image) WHERE Code = @original_Code"
            DeleteCommand="DELETE FROM system_UserKind WHERE Code LIKE @original_Code + '%'">
            <SelectParameters>
                <asp:ControlParameter Name="Code" ControlID="TreeView1" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
            </SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="ParentId" /><asp:Parameter Name="Name" /><asp:Parameter Name="Code" /><asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="RuleManage" /><asp:Parameter Name="RuleManageText" />
                <asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" />
            </InsertParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_Code" />
            </DeleteParameters>
        </asp:SqlDataSource>
        <asp:HiddenField ID="hdf_SelectVal" runat="server" />
        <table><tr><td>
        <asp:TreeView ID="TreeView1" runat="server" OnTreeNodePopulate="TreeView1_TreeNodePopulate">
            <Nodes><asp:TreeNode Text="组织机构" Value="*" Target="0" Expanded="true" SelectAction="SelectExpand" /></Nodes>
        </asp:TreeView>
        </td><td>
        <asp:FormView ID="FormView1" runat="server" ClientIDMode="AutoID" DataSourceID="SqlDataSource1" DataKeyNames="Code"
            OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated"
            OnItemDeleting="FormView1_ItemDeleting" OnItemDeleted="FormView1_ItemDeleted">
            <ItemTemplate>
                名称：<%# Eval("Name") %><br />
                排序：<%# Eval("OrderNo") %><br />
                管理权限：<%# Eval("RuleManageText") %><br />
                查看权限：<%# Eval("RuleReadText") %><br />
                <asp:LinkButton ID="EditButton" runat="server" CommandName="Edit" Text="修改" />
                <asp:LinkButton ID="DeleteButton" runat="server" CommandName="Delete" Text="删除" OnClientClick="return confirm('删除当前机构及其下级机构？')" />
                <asp:LinkButton ID="NewButton" runat="server" CommandName="New" Text="新增下级" />
            </ItemTemplate>
            <EditItemTemplate>
                名称：<asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /><br />
                排序：<asp:TextBox ID="OrderNoTextBox" runat="server" Text='<%# Bind("OrderNo") %>' /><br />
                <asp:CheckBox ID="cbx_Censor" runat="server" Text="启用" Checked='<%# Bind("Censor") %>' /><br />
                管理权限：<asp:HiddenField ID="hdfRuleManage" runat="server" Value='<%# Bind("RuleManage") %>' /><asp:TextBox ID="tbxRuleManage" runat="server" Text='<%# Bind("RuleManageText") %>' OnInit="SetReadOnly" onclick="parent.popup(window.frameElement.contentWindow, '管理权限', 'com/SelectUser.aspx', [this.id.replace('tbxRuleManage', 'hdfRuleManage'), this.id])" /><br />
                查看权限：<asp:HiddenField ID="hdfRuleRead" runat="server" Value='<%# Bind("RuleRead") %>' /><asp:TextBox ID="tbxRuleRead" runat="server" Text='<%# Bind("RuleReadText") %>' OnInit="SetReadOnly" onclick="parent.popup(window.frameElement.contentWindow, '查看权限', 'com/SelectUser.aspx', [this.id.replace('tbxRuleRead', 'hdfRuleRead'), this.id])" /><br />
                标志：<asp:FileUpload ID="fupIcon" runat="server" /><br />
                <asp:LinkButton ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
                <asp:LinkButton ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" />
            </EditItemTemplate>
            <InsertItemTemplate>
                名称：<asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' OnInit="NameTextBox_Init" /><br />
                排序：<asp:TextBox ID="OrderNoTextBox" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="OrderNoTextBox_Init" /><br />
                <asp:CheckBox ID="cbx_Censor" runat="server" Text="启用" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" /><br />
                管理权限：<asp:HiddenField ID="hdfRuleManage" runat="server" Value='<%# Bind("RuleManage") %>' /><asp:TextBox ID="tbxRuleManage" runat="server" Text='<%# Bind("RuleManageText") %>' OnInit="SetReadOnly" onclick="parent.popup(window.frameElement.contentWindow, '管理权限', 'com/SelectUser.aspx', [this.id.replace('tbxRuleManage', 'hdfRuleManage'), this.id])" /><br />
                查看权限：<asp:HiddenField ID="hdfRuleRead" runat="server" Value='<%# Bind("RuleRead") %>' /><asp:TextBox ID="tbxRuleRead" runat="server" Text='<%# Bind("RuleReadText") %>' OnInit="SetReadOnly" onclick="parent.popup(window.frameElement.contentWindow, '查看权限', 'com/SelectUser.aspx', [this.id.replace('tbxRuleRead', 'hdfRuleRead'), this.id])" /><br />
                标志：<asp:FileUpload ID="fupIcon" runat="server" /><br />
                <asp:LinkButton ID="InsertButton" runat="server" CommandName="Insert" Text="增加" />
                <asp:LinkButton ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" />
            </InsertItemTemplate>
            <EmptyDataTemplate>
                新增顶级机构<br />
                名称：<asp:TextBox ID="NameTextBox" runat="server" OnInit="NameTextBox_Init" /><br />
                排序：<asp:TextBox ID="OrderNoTextBox" runat="server" OnInit="OrderNoTextBox_Init" /><br />
                <asp:CheckBox ID="cbx_Censor" runat="server" Text="启用" OnInit="cbx_Censor_Init" /><br />
                管理权限：<asp:HiddenField ID="hdfRuleManage" runat="server" /><asp:TextBox ID="tbxRuleManage" runat="server" OnInit="SetReadOnly" onclick="parent.popup(window.frameElement.contentWindow, '管理权限', 'com/SelectUser.aspx', [this.id.replace('tbxRuleManage', 'hdfRuleManage'), this.id])" /><br />
                查看权限：<asp:HiddenField ID="hdfRuleRead" runat="server" /><asp:TextBox ID="tbxRuleRead" runat="server" OnInit="SetReadOnly" onclick="parent.popup(window.frameElement.contentWindow, '查看权限', 'com/SelectUser.aspx', [this.id.replace('tbxRuleRead', 'hdfRuleRead'), this.id])" /><br />
                标志：<asp:FileUpload ID="fupIcon" runat="server" /><br />
                <asp:Button ID="btn_Save" runat="server" Text="增加" OnClick="btn_Save_Click" />
            </EmptyDataTemplate>
        </asp:FormView>
        </td></tr></table>
    </form>
</body>
</html>
