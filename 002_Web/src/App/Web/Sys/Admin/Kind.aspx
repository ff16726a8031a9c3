<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Kind.aspx.cs" Inherits="Web.App.Web.Sys.Admin.Kind" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>页面类别</title>
    <script src="../../../Page.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Id, ParentId, Code, Name, Url, Target, OrderNo, Total, Censor, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText FROM Web_SysKind WHERE Code = @Code"
            InsertCommand="INSERT INTO Web_SysKind (ParentId, Name, Code, Url, Target, OrderNo, Total, Censor, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText, CreateDate) VALUES (@ParentId, @Name, @Code, @Url, @Target, @OrderNo, @Total, @Censor, @RuleRead, @RuleReadText, @RuleWrite, @RuleWriteText, @RuleManage, @RuleManageText, GETDATE())"
            UpdateCommand="UPDATE Web_SysKind SET Name = @Name, Url = @Url, Target = @Target, OrderNo = @OrderNo, Total = @Total, Censor = @Censor, RuleRead = @RuleRead, RuleReadText = @RuleReadText, RuleWrite = @RuleWrite, RuleWriteText = @RuleWriteText, RuleManage = @RuleManage, RuleManageText = @RuleManageText WHERE Code = @original_Code"
            DeleteCommand="DELETE FROM Web_SysKind WHERE Code LIKE @original_Code + '%'">
            <SelectParameters><asp:ControlParameter Name="Code" ControlID="TreeView1" PropertyName="SelectedValue" /></SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="ParentId" Type="Int32" /><asp:Parameter Name="Name" /><asp:Parameter Name="Code" /><asp:Parameter Name="Url" /><asp:Parameter Name="Target" />
                <asp:Parameter Name="OrderNo" /><asp:Parameter Name="Total" Type="Int32" /><asp:Parameter Name="Censor" Type="Boolean" />
                <asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" /><asp:Parameter Name="RuleWrite" /><asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleManage" /><asp:Parameter Name="RuleManageText" />
            </InsertParameters>
            <UpdateParameters>
                <asp:Parameter Name="Name" /><asp:Parameter Name="Url" /><asp:Parameter Name="Target" /><asp:Parameter Name="OrderNo" /><asp:Parameter Name="Total" Type="Int32" />
                <asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" /><asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleWriteText" /><asp:Parameter Name="RuleManage" /><asp:Parameter Name="RuleManageText" /><asp:Parameter Name="original_Code" />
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
                    <p>名称：<%# Eval("Name") %>　编码：<%# Eval("Code") %>　排序：<%# Eval("OrderNo") %>　数量：<%# Eval("Total") %>　启用：<%# Eval("Censor") %></p>
                    <p>链接：<%# Eval("Url") %>　目标：<%# Eval("Target") %></p>
                    <p>可读：<%# Eval("RuleReadText") %>　可写：<%# Eval("RuleWriteText") %>　管理：<%# Eval("RuleManageText") %></p>
                    <asp:Button ID="EditButton" runat="server" CommandName="Edit" Text="修改" />
                    <asp:Button ID="NewButton" runat="server" CommandName="New" Text="增加下级" />
                    <asp:Button ID="DeleteButton" runat="server" CommandName="Delete" Text="删除" OnClientClick="return confirm('确定删除当前分类及其下级吗？');" />
                </ItemTemplate>
                <EditItemTemplate>
                    <p>名称：<asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' />　排序：<asp:TextBox ID="tbxOrderNo" runat="server" Text='<%# Bind("OrderNo") %>' />　数量：<asp:TextBox ID="tbxTotal" runat="server" Text='<%# Bind("Total") %>' /></p>
                    <p>链接：<asp:TextBox ID="tbxUrl" runat="server" Text='<%# Bind("Url") %>' />　目标：<asp:DropDownList ID="ddlTarget" runat="server" SelectedValue='<%# Bind("Target") %>'><asp:ListItem Value="" /><asp:ListItem Value="_self" /><asp:ListItem Value="_blank" /></asp:DropDownList></p>
                    <p>可读：<asp:HiddenField ID="hdfRead" runat="server" ClientIDMode="Static" Value='<%# Bind("RuleRead") %>' /><asp:TextBox ID="tbxRead" runat="server" ClientIDMode="Static" Text='<%# Bind("RuleReadText") %>' OnInit="Readonly_Init" onclick="parent.popup(window.frameElement.contentWindow,'选择用户','com/SelectUser.aspx',['hdfRead','tbxRead'])" /> <a href="#" onclick="CleanValue('hdfRead','tbxRead');return false;">清除</a></p>
                    <p>可写：<asp:HiddenField ID="hdfWrite" runat="server" ClientIDMode="Static" Value='<%# Bind("RuleWrite") %>' /><asp:TextBox ID="tbxWrite" runat="server" ClientIDMode="Static" Text='<%# Bind("RuleWriteText") %>' OnInit="Readonly_Init" onclick="parent.popup(window.frameElement.contentWindow,'选择用户','com/SelectUser.aspx',['hdfWrite','tbxWrite'])" /> <a href="#" onclick="CleanValue('hdfWrite','tbxWrite');return false;">清除</a></p>
                    <p>管理：<asp:HiddenField ID="hdfManage" runat="server" ClientIDMode="Static" Value='<%# Bind("RuleManage") %>' /><asp:TextBox ID="tbxManage" runat="server" ClientIDMode="Static" Text='<%# Bind("RuleManageText") %>' OnInit="Readonly_Init" onclick="parent.popup(window.frameElement.contentWindow,'选择用户','com/SelectUser.aspx',['hdfManage','tbxManage'])" /> <a href="#" onclick="CleanValue('hdfManage','tbxManage');return false;">清除</a></p>
                    <p><asp:CheckBox ID="cbxCensor" runat="server" Text="启用" Checked='<%# Bind("Censor") %>' /></p>
                    <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
                    <asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" />
                </EditItemTemplate>
                <InsertItemTemplate>
                    <p>名称：<asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' OnInit="NameTextBox_Init" />　排序：<asp:TextBox ID="tbxOrderNo" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="OrderNoTextBox_Init" />　数量：<asp:TextBox ID="tbxTotal" runat="server" Text='<%# Bind("Total") %>' /></p>
                    <p>链接：<asp:TextBox ID="tbxUrl" runat="server" Text='<%# Bind("Url") %>' />　目标：<asp:DropDownList ID="ddlTarget" runat="server" SelectedValue='<%# Bind("Target") %>'><asp:ListItem Value="" /><asp:ListItem Value="_self" /><asp:ListItem Value="_blank" /></asp:DropDownList></p>
                    <p>可读：<asp:HiddenField ID="hdfRead" runat="server" ClientIDMode="Static" Value='<%# Bind("RuleRead") %>' /><asp:TextBox ID="tbxRead" runat="server" ClientIDMode="Static" Text='<%# Bind("RuleReadText") %>' OnInit="Readonly_Init" onclick="parent.popup(window.frameElement.contentWindow,'选择用户','com/SelectUser.aspx',['hdfRead','tbxRead'])" /> <a href="#" onclick="CleanValue('hdfRead','tbxRead');return false;">清除</a></p>
                    <p>可写：<asp:HiddenField ID="hdfWrite" runat="server" ClientIDMode="Static" Value='<%# Bind("RuleWrite") %>' /><asp:TextBox ID="tbxWrite" runat="server" ClientIDMode="Static" Text='<%# Bind("RuleWriteText") %>' OnInit="Readonly_Init" onclick="parent.popup(window.frameElement.contentWindow,'选择用户','com/SelectUser.aspx',['hdfWrite','tbxWrite'])" /> <a href="#" onclick="CleanValue('hdfWrite','tbxWrite');return false;">清除</a></p>
                    <p>管理：<asp:HiddenField ID="hdfManage" runat="server" ClientIDMode="Static" Value='<%# Bind("RuleManage") %>' /><asp:TextBox ID="tbxManage" runat="server" ClientIDMode="Static" Text='<%# Bind("RuleManageText") %>' OnInit="Readonly_Init" onclick="parent.popup(window.frameElement.contentWindow,'选择用户','com/SelectUser.aspx',['hdfManage','tbxManage'])" /> <a href="#" onclick="CleanValue('hdfManage','tbxManage');return false;">清除</a></p>
                    <p><asp:CheckBox ID="cbxCensor" runat="server" Text="启用" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" /></p>
                    <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="增加下级分类" />
                    <asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" />
                </InsertItemTemplate>
                <EmptyDataTemplate>
                    <p>增加顶级分类</p>
                    <p>名称：<asp:TextBox ID="tbxName" runat="server" OnInit="NameTextBox_Init" />　排序：<asp:TextBox ID="tbxOrderNo" runat="server" OnInit="OrderNoTextBox_Init" />　数量：<asp:TextBox ID="tbxTotal" runat="server" /></p>
                    <p>链接：<asp:TextBox ID="tbxUrl" runat="server" />　目标：<asp:DropDownList ID="ddlTarget" runat="server"><asp:ListItem Value="" /><asp:ListItem Value="_self" /><asp:ListItem Value="_blank" /></asp:DropDownList></p>
                    <p>可读：<asp:HiddenField ID="hdfRead" runat="server" ClientIDMode="Static" /><asp:TextBox ID="tbxRead" runat="server" ClientIDMode="Static" OnInit="Readonly_Init" onclick="parent.popup(window.frameElement.contentWindow,'选择用户','com/SelectUser.aspx',['hdfRead','tbxRead'])" /> <a href="#" onclick="CleanValue('hdfRead','tbxRead');return false;">清除</a></p>
                    <p>可写：<asp:HiddenField ID="hdfWrite" runat="server" ClientIDMode="Static" /><asp:TextBox ID="tbxWrite" runat="server" ClientIDMode="Static" OnInit="Readonly_Init" onclick="parent.popup(window.frameElement.contentWindow,'选择用户','com/SelectUser.aspx',['hdfWrite','tbxWrite'])" /> <a href="#" onclick="CleanValue('hdfWrite','tbxWrite');return false;">清除</a></p>
                    <p>管理：<asp:HiddenField ID="hdfManage" runat="server" ClientIDMode="Static" /><asp:TextBox ID="tbxManage" runat="server" ClientIDMode="Static" OnInit="Readonly_Init" onclick="parent.popup(window.frameElement.contentWindow,'选择用户','com/SelectUser.aspx',['hdfManage','tbxManage'])" /> <a href="#" onclick="CleanValue('hdfManage','tbxManage');return false;">清除</a></p>
                    <p><asp:CheckBox ID="cbxCensor" runat="server" Text="启用" OnInit="cbx_Censor_Init" /></p>
                    <asp:Button ID="InsertButton" runat="server" Text="增加" OnClick="InsertButton_Click" />
                </EmptyDataTemplate>
            </asp:FormView>
        </td></tr></table>
    </form>
</body>
</html>
