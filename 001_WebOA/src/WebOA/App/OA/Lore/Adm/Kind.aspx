<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Kind.aspx.cs" Inherits="WebOA.App.OA.Lore.Adm.Kind" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../../content/weboa.min.css" />
</head>
<body>
    <form id="form1" runat="server" defaultbutton="FormView1$btnSave" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server"
            ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            DeleteCommand="DELETE FROM [WebOA_LoreKind] WHERE [Code] LIKE @original_Code + '%'"
            InsertCommand="INSERT INTO [WebOA_LoreKind] ([ParentId], [Code], [OrderNo], [Total], [Censor], [Name], [Comment],[RuleRead],[RuleReadText],[RuleWrite],[RuleWriteText],[RuleModify],[RuleModifyText]) VALUES (@ParentId, @Code, @OrderNo, @Total, @Censor, @Name, @Comment,@RuleRead,@RuleReadText,@RuleWrite,@RuleWriteText,@RuleModify,@RuleModifyText)"
            OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT [Id], [ParentId], [Code], [OrderNo], [Total], [Censor], [Name],[Comment],[RuleRead],[RuleReadText],[RuleWrite],[RuleWriteText],[RuleModify],[RuleModifyText] FROM [WebOA_LoreKind] WHERE Code = @Code"
            UpdateCommand="UPDATE [WebOA_LoreKind] SET [OrderNo] = @OrderNo,[Total] = @Total,[Censor] = @Censor,[Name] = @Name,[Comment] = @Comment,[RuleRead] = @RuleRead,[RuleReadText] = @RuleReadText,[RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteText,[RuleModify] = @RuleModify,[RuleModifyText] = @RuleModifyText WHERE [Code] = @original_Code">
            <DeleteParameters>
                <asp:Parameter Name="original_Code" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="OrderNo" Type="String" />
                <asp:Parameter Name="Total" />
                <asp:Parameter Name="Censor" />
                <asp:Parameter Name="Name" Type="String" />
                <asp:Parameter Name="Comment" Type="String" />
                <asp:Parameter Name="RuleRead" />
                <asp:Parameter Name="RuleReadText" />
                <asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleModify" />
                <asp:Parameter Name="RuleModifyText" />
                <asp:Parameter Name="original_Code" />
            </UpdateParameters>
            <InsertParameters>
                <asp:Parameter Name="ParentId" Type="Int32" />
                <asp:Parameter Name="Code" Type="String" />
                <asp:Parameter Name="OrderNo" Type="String" />
                <asp:Parameter Name="Total" />
                <asp:Parameter Name="Censor" />
                <asp:Parameter Name="Name" Type="String" />
                <asp:Parameter Name="Comment" Type="String" />
                <asp:Parameter Name="RuleRead" />
                <asp:Parameter Name="RuleReadText" />
                <asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleModify" />
                <asp:Parameter Name="RuleModifyText" />
            </InsertParameters>
            <SelectParameters>
                <asp:ControlParameter ControlID="TreeView1" Name="Code" PropertyName="SelectedValue" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:TreeView ID="TreeView1" runat="server" Font-Names="Arial" ShowLines="True">
            <SelectedNodeStyle BackColor="#E0E0E0" />
            <NodeStyle Font-Size="12px" ForeColor="Black" HorizontalPadding="10px" />
        </asp:TreeView>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DefaultMode="Edit" DataKeyNames="Code"
            BorderColor="#CCCCCC" BorderWidth="1px" CssClass="center"
            OnItemInserting="FormView1_ItemInserting" OnItemUpdated="FormView1_ItemUpdated"
            OnItemDeleted="FormView1_ItemDeleted" OnItemInserted="FormView1_ItemInserted"
            OnItemDeleting="FormView1_ItemDeleting">
            <EditItemTemplate>
                <table width="100%">
                        <tr>
                            <td align="center" width="30">
                                名称</td>
                            <td>
                                <asp:TextBox ID="tbxName2" runat="server" Text='<%# Bind("Name") %>' Width="85%" OnInit="NameTextBox_Init"></asp:TextBox> 
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ToolTip="*必须填写分类名称" ErrorMessage="*" ControlToValidate="tbxName2"></asp:RequiredFieldValidator></td>
                            </tr>
                        <tr>
                            <td align="center" width="30">
                                浏览</td>
                            <td>
                                <asp:TextBox ID="tbxRead2" runat="server" BackColor="WhiteSmoke" EnableTheming="True" ToolTip="浏览权限不设置默认为全部用户" Width="80%" Text='<%# Bind("RuleReadText") %>' OnInit="Readonly_Init"></asp:TextBox>
                                <span style="color: #ff0000">
                                <asp:ImageButton ID="ibtRead2" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择浏览权限','../../../com/SelectUser.aspx',[this.id.replace('ibtRead2','hdfRead2'),this.id.replace('ibtRead2','tbxRead2')]);return false;" />
                                <asp:HiddenField ID="hdfRead2" runat="server" Value='<%# Bind("RuleRead") %>' />
                                </span>
                            </td>
                        </tr>
                        <tr>
                            <td align="center" width="30">
                                发布</td>
                            <td>
                                <asp:TextBox ID="tbxWrite2" runat="server" BackColor="WhiteSmoke" EnableTheming="True" ToolTip="发布权限不设置默认为全部用户" Width="80%" Text='<%# Bind("RuleWriteText") %>' OnInit="Readonly_Init"></asp:TextBox>
                                <span style="color: #ff0000">
                                <asp:ImageButton ID="ibtWrite2" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择发布权限','../../../com/SelectUser.aspx',[this.id.replace('ibtWrite2','hdfWrite2'),this.id.replace('ibtWrite2','tbxWrite2')]);return false;" />
                                <asp:HiddenField ID="hdfWrite2" runat="server" Value='<%# Bind("RuleWrite") %>' />
                                </span>
                            </td>
                        </tr>
                        <tr>
                            <td align="center" width="30">
                                修改</td>
                            <td>
                                <asp:TextBox ID="tbxModify1" runat="server" BackColor="WhiteSmoke" Width="80%" Text='<%# Bind("RuleModifyText") %>' OnInit="Readonly_Init"></asp:TextBox>
                                <span style="color: #ff0000">
                                <asp:ImageButton ID="ibtModify1" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择修改权限','../../../com/SelectUser.aspx',[this.id.replace('ibtModify1','hdfModify1'),this.id.replace('ibtModify1','tbxModify1')]);return false;" />
                                <asp:HiddenField ID="hdfModify1" runat="server" Value='<%# Bind("RuleModify") %>' />
                                </span>
                            </td>
                        </tr>
            <tr >
                <td align="center" width="30">
                    顺序</td>
                <td>
                    <asp:TextBox ID="tbxOrderNo2" runat="server" Text='<%# Bind("OrderNo") %>' Width="20%"></asp:TextBox>
                    数量<asp:TextBox ID="tbxTotal2" runat="server" Text='<%# Bind("Total") %>' Width="20%"></asp:TextBox>
                    <asp:CheckBox ID="cbxCensor2" runat="server" Checked='<%# Bind("Censor") %>' Text="生效" />
                </td>
            </tr>
                <tr >
                    <td align="center" width="30">
                        <asp:LinkButton ID="NewButton" runat="server" CausesValidation="False" CommandName="New" ForeColor="Green" Text="新增"></asp:LinkButton></td>
                    <td valign="middle">
                        <table width="100%">
                            <tr>
                                <td>
                                    <asp:LinkButton ID="DeleteButton" runat="server" CausesValidation="False" CommandName="Delete" ForeColor="Red" OnClientClick="return confirm('您确定要删除当前分类吗？');" Text="删除"></asp:LinkButton>
                                </td>
                                <td align="center">
                                    <asp:Button ID="btnSave" runat="server" CausesValidation="True" CommandName="Update" Text=" 保存 " ToolTip="Enter保存" ClientIDMode="Static" /></td>
                                <td align="center">
                                    &nbsp;</td>
                            </tr>
                        </table>
                    </td>
                </table>
            </EditItemTemplate>
            <EmptyDataTemplate>
                <asp:Button ID="btnSave" runat="server" CausesValidation="False" CommandName="New" Text="新增" />
            </EmptyDataTemplate>
            <InsertItemTemplate>
                <table width="100%">
                    <tr>
                        <td align="center" width="30">
                            名称</td>
                        <td>
                            <asp:TextBox ID="tbxName1" runat="server" Text='<%# Bind("Name") %>' Width="85%" OnInit="NameTextBox_Init"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="tbxName1" ErrorMessage="*" ToolTip="*必须填写分类名称"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td align="center" width="30">
                            浏览</td>
                        <td>
                            <asp:TextBox ID="tbxRead1" runat="server" BackColor="WhiteSmoke" EnableTheming="True" ToolTip="浏览权限不设置默认为全部用户" Width="80%" Text='<%# Bind("RuleReadText") %>' OnInit="Readonly_Init"></asp:TextBox>
                            <span style="color: #ff0000">
                            <asp:ImageButton ID="ibtRead1" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择浏览权限','../../../com/SelectUser.aspx',[this.id.replace('ibtRead1','hdfRead1'),this.id.replace('ibtRead1','tbxRead1')]);return false;" />
                            <asp:HiddenField ID="hdfRead1" runat="server" Value='<%# Bind("RuleRead") %>' />
                            </span>
                        </td>
                    </tr>
                    <tr>
                        <td align="center" width="30">
                            发布</td>
                        <td>
                            <asp:TextBox ID="tbxWrite1" runat="server" BackColor="WhiteSmoke" EnableTheming="True" ToolTip="发布权限不设置默认为全部用户" Width="80%" Text='<%# Bind("RuleWriteText") %>' OnInit="Readonly_Init"></asp:TextBox>
                            <span style="color: #ff0000">
                            <asp:ImageButton ID="ibtWrite1" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择发布权限','../../../com/SelectUser.aspx',[this.id.replace('ibtWrite1','hdfWrite1'),this.id.replace('ibtWrite1','tbxWrite1')]);return false;" />
                            <asp:HiddenField ID="hdfWrite1" runat="server" Value='<%# Bind("RuleWrite") %>' />
                            </span>
                        </td>
                    </tr>
                    <tr>
                        <td align="center" width="30">
                            修改</td>
                        <td>
                            <asp:TextBox ID="tbxModify1" runat="server" BackColor="WhiteSmoke" Width="80%" Text='<%# Bind("RuleModifyText") %>' OnInit="Readonly_Init"></asp:TextBox>
                            <span style="color: #ff0000">
                            <asp:ImageButton ID="ibtModify1" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择修改权限','../../../com/SelectUser.aspx',[this.id.replace('ibtModify1','hdfModify1'),this.id.replace('ibtModify1','tbxModify1')]);return false;" />
                            <asp:HiddenField ID="hdfModify1" runat="server" Value='<%# Bind("RuleModify") %>' />
                            </span>
                        </td>
                    </tr>
                    <tr>
                        <td align="center" width="30">
                            顺序</td>
                        <td>
                            <asp:TextBox ID="tbxOrderNo1" runat="server" Text='<%# Bind("OrderNo") %>' Width="20%" OnInit="OrderNoTextBox_Init"></asp:TextBox>
                            数量<asp:TextBox ID="tbxTotal1" runat="server" Text='<%# Bind("Total") %>' Width="20%" OnInit="OrderNoTextBox_Init"></asp:TextBox>
                            <asp:CheckBox ID="cbxCensor1" runat="server" Checked='<%# Bind("Censor") %>' Text="生效" OnInit="cbx_Censor_Init" />
                        </td>
                    </tr>
                    <tr>
                        <td align="center" width="30">
                            <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel" ForeColor="Red" Text="取消"></asp:LinkButton></td>
                        <td align="center">
                            <asp:Button ID="btnSave" runat="server" CausesValidation="True" CommandName="Insert" Text=" 保存 " ToolTip="Enter保存" ClientIDMode="Static" /></td>
                    </tr>
                </table>
            </InsertItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
