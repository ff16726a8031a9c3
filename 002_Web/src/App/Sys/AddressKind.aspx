<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AddressKind.aspx.cs" Inherits="Web.App.Sys.AddressKind" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>通讯录类别</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Id, ParentId, Code, Name, OrderNo, Censor, RuleWrite, RuleWriteText, RuleManage, RuleManageText FROM system_AddressKind WHERE Code = @Code"
            InsertCommand="INSERT INTO system_AddressKind (ParentId, Name, Code, OrderNo, RuleWrite, RuleWriteText, RuleManage, RuleManageText, Censor, CreateDate) VALUES (@ParentId, @Name, @Code, @OrderNo, @RuleWrite, @RuleWriteText, @RuleManage, @RuleManageText, @Censor, GETDATE())"
            UpdateCommand="UPDATE system_AddressKind SET Name = @Name, OrderNo = @OrderNo, RuleWrite = @RuleWrite, RuleWriteText = @RuleWriteText, RuleManage = @RuleManage, RuleManageText = @RuleManageText, Censor = @Censor WHERE Code = @original_Code"
            DeleteCommand="DELETE FROM system_AddressKind WHERE Code LIKE @original_Code + '%'">
            <SelectParameters><asp:ControlParameter Name="Code" ControlID="TreeView1" PropertyName="SelectedValue" /></SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="ParentId" Type="Int32" /><asp:Parameter Name="Name" /><asp:Parameter Name="Code" /><asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="RuleWrite" /><asp:Parameter Name="RuleWriteText" /><asp:Parameter Name="RuleManage" /><asp:Parameter Name="RuleManageText" />
                <asp:Parameter Name="Censor" Type="Boolean" />
            </InsertParameters>
            <UpdateParameters>
                <asp:Parameter Name="Name" /><asp:Parameter Name="OrderNo" /><asp:Parameter Name="RuleWrite" /><asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleManage" /><asp:Parameter Name="RuleManageText" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="original_Code" />
            </UpdateParameters>
            <DeleteParameters><asp:Parameter Name="original_Code" /></DeleteParameters>
        </asp:SqlDataSource>
        <table><tr><td>
            <asp:TreeView ID="TreeView1" runat="server" />
        </td><td>
            <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Code"
                OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated"
                OnItemDeleting="FormView1_ItemDeleting" OnItemDeleted="FormView1_ItemDeleted">
                <ItemTemplate>
                    <p>名称：<%# Eval("Name") %>　排序：<%# Eval("OrderNo") %>　编码：<%# Eval("Code") %></p>
                    <p>可写：<%# Eval("RuleWriteText") %>　管理：<%# Eval("RuleManageText") %>　启用：<%# Eval("Censor") %></p>
                    <asp:Button ID="EditButton" runat="server" CommandName="Edit" Text="修改" />
                    <asp:Button ID="NewButton" runat="server" CommandName="New" Text="增加下级" />
                    <asp:Button ID="DeleteButton" runat="server" CommandName="Delete" Text="删除" OnClientClick="return confirm('确定删除当前分类及其下级吗？');" />
                </ItemTemplate>
                <EditItemTemplate>
                    <p>名称：<asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' />　排序：<asp:TextBox ID="OrderNoTextBox" runat="server" Text='<%# Bind("OrderNo") %>' /></p>
                    <p>可写：<asp:HiddenField ID="hdfWrite" runat="server" ClientIDMode="Static" Value='<%# Bind("RuleWrite") %>' /><asp:TextBox ID="tbxWrite" runat="server" ClientIDMode="Static" Text='<%# Bind("RuleWriteText") %>' OnInit="Readonly_Init" onclick="parent.popup(window,'选择用户','com/SelectUser.aspx',['hdfWrite','tbxWrite'])" /></p>
                    <p>管理：<asp:HiddenField ID="hdfManage" runat="server" ClientIDMode="Static" Value='<%# Bind("RuleManage") %>' /><asp:TextBox ID="tbxManage" runat="server" ClientIDMode="Static" Text='<%# Bind("RuleManageText") %>' OnInit="Readonly_Init" onclick="parent.popup(window,'选择用户','com/SelectUser.aspx',['hdfManage','tbxManage'])" /></p>
                    <p><asp:CheckBox ID="cbx_Censor" runat="server" Text="启用" Checked='<%# Bind("Censor") %>' /></p>
                    <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
                    <asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" />
                </EditItemTemplate>
                <InsertItemTemplate>
                    <p>名称：<asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' OnInit="NameTextBox_Init" />　排序：<asp:TextBox ID="OrderNoTextBox" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="OrderNoTextBox_Init" /></p>
                    <p>可写：<asp:HiddenField ID="hdfWrite" runat="server" ClientIDMode="Static" Value='<%# Bind("RuleWrite") %>' /><asp:TextBox ID="tbxWrite" runat="server" ClientIDMode="Static" Text='<%# Bind("RuleWriteText") %>' OnInit="Readonly_Init" onclick="parent.popup(window,'选择用户','com/SelectUser.aspx',['hdfWrite','tbxWrite'])" /></p>
                    <p>管理：<asp:HiddenField ID="hdfManage" runat="server" ClientIDMode="Static" Value='<%# Bind("RuleManage") %>' /><asp:TextBox ID="tbxManage" runat="server" ClientIDMode="Static" Text='<%# Bind("RuleManageText") %>' OnInit="Readonly_Init" onclick="parent.popup(window,'选择用户','com/SelectUser.aspx',['hdfManage','tbxManage'])" /></p>
                    <p><asp:CheckBox ID="cbx_Censor" runat="server" Text="启用" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" /></p>
                    <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="增加下级分类" />
                    <asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" />
                </InsertItemTemplate>
                <EmptyDataTemplate>
                    <p>增加顶级分类</p>
                    <p>名称：<asp:TextBox ID="NameTextBox" runat="server" OnInit="NameTextBox_Init" />　排序：<asp:TextBox ID="OrderNoTextBox" runat="server" OnInit="OrderNoTextBox_Init" /></p>
                    <p>可写：<asp:HiddenField ID="hdfWrite" runat="server" ClientIDMode="Static" /><asp:TextBox ID="tbxWrite" runat="server" ClientIDMode="Static" OnInit="Readonly_Init" onclick="parent.popup(window,'选择用户','com/SelectUser.aspx',['hdfWrite','tbxWrite'])" /></p>
                    <p>管理：<asp:HiddenField ID="hdfManage" runat="server" ClientIDMode="Static" /><asp:TextBox ID="tbxManage" runat="server" ClientIDMode="Static" OnInit="Readonly_Init" onclick="parent.popup(window,'选择用户','com/SelectUser.aspx',['hdfManage','tbxManage'])" /></p>
                    <p><asp:CheckBox ID="cbx_Censor" runat="server" Text="启用" OnInit="cbx_Censor_Init" /></p>
                    <asp:Button ID="InsertButton" runat="server" Text="增加" OnClick="InsertButton_Click" />
                </EmptyDataTemplate>
            </asp:FormView>
        </td></tr></table>
    </form>
</body>
</html>
