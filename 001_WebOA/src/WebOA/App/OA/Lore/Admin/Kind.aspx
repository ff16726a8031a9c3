<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Kind.aspx.cs" Inherits="WebOA.App.OA.Lore.Admin.Kind" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <script src="../../../Page.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Id, ParentId, Code, OrderNo, Censor, Name, Comment, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText FROM WebOA_LoreKind WHERE Code = @Code"
            InsertCommand="INSERT INTO WebOA_LoreKind (ParentId, Code, OrderNo, Censor, Name, Comment, CreateDate, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText) VALUES (@ParentId, @Code, @OrderNo, @Censor, @Name, @Comment, GETDATE(), @RuleRead, @RuleReadText, @RuleWrite, @RuleWriteText, @RuleManage, @RuleManageText)"
            UpdateCommand="UPDATE WebOA_LoreKind SET OrderNo = @OrderNo, Censor = @Censor, Name = @Name, Comment = @Comment, RuleRead = @RuleRead, RuleReadText = @RuleReadText, RuleWrite = @RuleWrite, RuleWriteText = @RuleWriteText, RuleManage = @RuleManage, RuleManageText = @RuleManageText WHERE Code = @original_Code"
            DeleteCommand="DELETE FROM WebOA_LoreKind WHERE Code LIKE @original_Code + '%'">
            <SelectParameters>
                <asp:QueryStringParameter Name="Code" QueryStringField="Key" Type="String" />
            </SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="ParentId" Type="Int32" />
                <asp:Parameter Name="Code" Type="String" />
            </InsertParameters>
        </asp:SqlDataSource>
        <asp:TreeView ID="TreeView1" runat="server" OnDataBinding="TreeView1_DataBinding"></asp:TreeView>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Code" DefaultMode="Edit"
            OnItemUpdated="FormView1_ItemUpdated" OnItemInserted="FormView1_ItemInserted" OnItemDeleting="FormView1_ItemDeleting" OnItemDeleted="FormView1_ItemDeleted">
            <EditItemTemplate>
                名称<asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' />
                <asp:RequiredFieldValidator ID="rfvName" runat="server" ControlToValidate="tbxName" ErrorMessage="*" /><br />
                说明<asp:TextBox ID="tbxComment" runat="server" Text='<%# Bind("Comment") %>' /><br />
                浏览<asp:TextBox ID="tbxRead" runat="server" Text='<%# Bind("RuleReadText") %>' /><asp:HiddenField ID="hdfRead" runat="server" Value='<%# Bind("RuleRead") %>' />
                <a href="#" onclick="parent.popup(window.frameElement.contentWindow,'选择浏览权限','com/SelectUser.aspx',['FormView1_hdfRead','FormView1_tbxRead']);return false;">选择</a><br />
                发布<asp:TextBox ID="tbxWrite" runat="server" Text='<%# Bind("RuleWriteText") %>' /><asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' />
                <a href="#" onclick="parent.popup(window.frameElement.contentWindow,'选择发布权限','com/SelectUser.aspx',['FormView1_hdfWrite','FormView1_tbxWrite']);return false;">选择</a><br />
                管理<asp:TextBox ID="tbxManage" runat="server" Text='<%# Bind("RuleManageText") %>' /><asp:HiddenField ID="hdfManage" runat="server" Value='<%# Bind("RuleManage") %>' />
                <a href="#" onclick="parent.popup(window.frameElement.contentWindow,'选择管理权限','com/SelectUser.aspx',['FormView1_hdfManage','FormView1_tbxManage']);return false;">选择</a><br />
                顺序<asp:TextBox ID="tbxOrderNo" runat="server" Text='<%# Bind("OrderNo") %>' />
                <asp:CheckBox ID="cbxCensor" runat="server" Checked='<%# Bind("Censor") %>' Text="生效" /><br />
                <asp:Button ID="btnSave" runat="server" CommandName="Update" Text="保存" />
                <asp:LinkButton ID="lbtDelete" runat="server" CommandName="Delete" CausesValidation="False" OnClientClick="return confirm('您确定要删除当前分类及其下级吗？');" Text="删除" />
            </EditItemTemplate>
            <InsertItemTemplate>
                名称<asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' />
                <asp:RequiredFieldValidator ID="rfvName" runat="server" ControlToValidate="tbxName" ErrorMessage="*" /><br />
                说明<asp:TextBox ID="tbxComment" runat="server" Text='<%# Bind("Comment") %>' /><br />
                浏览<asp:TextBox ID="tbxRead" runat="server" Text='<%# Bind("RuleReadText") %>' /><asp:HiddenField ID="hdfRead" runat="server" Value='<%# Bind("RuleRead") %>' />
                <a href="#" onclick="parent.popup(window.frameElement.contentWindow,'选择浏览权限','com/SelectUser.aspx',['FormView1_hdfRead','FormView1_tbxRead']);return false;">选择</a><br />
                发布<asp:TextBox ID="tbxWrite" runat="server" Text='<%# Bind("RuleWriteText") %>' /><asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' />
                <a href="#" onclick="parent.popup(window.frameElement.contentWindow,'选择发布权限','com/SelectUser.aspx',['FormView1_hdfWrite','FormView1_tbxWrite']);return false;">选择</a><br />
                管理<asp:TextBox ID="tbxManage" runat="server" Text='<%# Bind("RuleManageText") %>' /><asp:HiddenField ID="hdfManage" runat="server" Value='<%# Bind("RuleManage") %>' />
                <a href="#" onclick="parent.popup(window.frameElement.contentWindow,'选择管理权限','com/SelectUser.aspx',['FormView1_hdfManage','FormView1_tbxManage']);return false;">选择</a><br />
                顺序<asp:TextBox ID="tbxOrderNo" runat="server" Text='<%# Bind("OrderNo") %>' />
                <asp:CheckBox ID="cbxCensor" runat="server" Checked='<%# Bind("Censor") %>' Text="生效" /><br />
                <asp:Button ID="btnSave" runat="server" CommandName="Insert" Text="增加" />
            </InsertItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
