<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List.aspx.cs" Inherits="WebOA.App.OA.Files.List" EnableEventValidation="false" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../content/weboa.min.css" />
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnSearch" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            DeleteCommand="DELETE FROM [WebOA_File] WHERE [Id] = @original_Id"
            OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Id, Team, AddresserText, SendTime, ViewAmount, RuleReadText, (CASE WHEN ISNULL(Subject,'') = '' THEN File0Name ELSE Subject END) AS File0Name, File0Type, dbo.MaxUnit(BodySize + File0Size) AS File0Size, Censor,Team FROM WebOA_File WHERE (Kind = @Kind) AND (Subject LIKE '%' + @Subject + '%') OR (Kind = @Kind) AND (File0Name LIKE '%' + @File0Name + '%') ORDER BY SendTime DESC"
            UpdateCommand="Update WebOA_File Set Kind = ISNULL(@Kind,Kind), Censor =  ISNULL(@Censor,Censor) Where Id = @Original_Id"
            InsertCommand="INSERT INTO WebOA_File (Addresser,AddresserText,RuleManage,RuleManageText,Subject,Kind,File0,File0Name,File0Type,File0Size,Censor) SELECT
                Addresser,AddresserText,Addresser,AddresserText,Subject,@Kind,File0,File0Name,File0Type,File0Size,0 FROM WebOA_File WHERE Id = @original_Id"
            EnableViewState="False" OnSelected="SqlDataSource1_Selected">
            <SelectParameters>
                <asp:ControlParameter ControlID="TreeView1" Name="Kind" PropertyName="SelectedValue" DefaultValue="" />
                <asp:ControlParameter ControlID="tbx_Keyword" ConvertEmptyStringToNull="False" Name="Subject" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" ConvertEmptyStringToNull="False" DefaultValue="" Name="File0Name" PropertyName="Text" />
            </SelectParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_Id" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="Kind" />
                <asp:Parameter Name="Censor" />
                <asp:Parameter Name="Original_Id" />
            </UpdateParameters>
            <InsertParameters>
                <asp:Parameter Name="Kind" />
                <asp:Parameter Name="original_Id" />
            </InsertParameters>
        </asp:SqlDataSource>
        <asp:SqlDataSource ID="SqlDataSource0" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            DeleteCommand="DELETE FROM [WebOA_FileKind] WHERE [Code] LIKE @original_Code + '%' AND [RuleManage] = @RuleManage"
            InsertCommand="INSERT INTO [WebOA_FileKind] ([ParentId], [Code], [OrderNo], [Name], [Comment],[RuleRead],[RuleReadText],[RuleWrite],[RuleWriteText],[RuleModify],[RuleModifyText],[RuleManage],[RuleManageText]) VALUES (@ParentId, @Code, @OrderNo,@Name, @Comment,@RuleRead,@RuleReadText,@RuleWrite,@RuleWriteText,@RuleModify,@RuleModifyText,@RuleManage,@RuleManageText)"
            OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT [Id], [ParentId], [OrderNo], [Code], [Name],[Comment],[RuleRead],[RuleReadText],[RuleWrite],[RuleWriteText],[RuleModify],[RuleModifyText],[RuleManage],[RuleManageText] FROM [WebOA_FileKind] WHERE Code = @Code AND RuleManage = @RuleManage Order By Code"
            UpdateCommand="UPDATE [WebOA_FileKind] SET [OrderNo] = @OrderNo,[Name] = @Name,[Comment] = @Comment,[RuleRead] = @RuleRead,[RuleReadText] = @RuleReadText,[RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteText,[RuleModify] = @RuleModify,[RuleModifyText] = @RuleModifyText WHERE [Code] = @original_Code">
            <DeleteParameters>
                <asp:Parameter Name="original_Code" />
                <asp:ControlParameter ControlID="UserName" Name="RuleManage" PropertyName="Value" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="OrderNo" Type="String" />
                <asp:Parameter Name="Name" Type="String" />
                <asp:Parameter Name="Comment" Type="String" />
                <asp:Parameter Name="RuleRead" />
                <asp:Parameter Name="RuleReadText" />
                <asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleModify" />
                <asp:Parameter Name="RuleModifyText" />
                <asp:Parameter Name="RuleManageText" />
                <asp:Parameter Name="original_Code" />
                <asp:Parameter Name="RuleManage" />
            </UpdateParameters>
            <InsertParameters>
                <asp:Parameter Name="ParentId" Type="Int32" />
                <asp:Parameter Name="Code" Type="String" />
                <asp:Parameter Name="OrderNo" Type="String" />
                <asp:Parameter Name="Name" Type="String" />
                <asp:Parameter Name="Comment" Type="String" />
                <asp:Parameter Name="RuleRead" />
                <asp:Parameter Name="RuleReadText" />
                <asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleModify" />
                <asp:Parameter Name="RuleModifyText" />
                <asp:Parameter Name="RuleManage" />
                <asp:Parameter Name="RuleManageText" />
            </InsertParameters>
            <SelectParameters>
                <asp:ControlParameter ControlID="TreeView1" Name="Code" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="UserName" Name="RuleManage" PropertyName="Value" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:HiddenField ID="UserName" runat="server" Value='<%# User.Identity.Name %>' OnInit="UserName_Init" />
        <dl class="dl form_head">
            <dt class="pct25">
                总空间：<asp:Label ID="File_SpaceSize" runat="server" Font-Bold="True" Text=<%# Web.Lib.GetField("system_UserDetail", "FileSpace", "UserName = '" + User.Identity.Name.Replace("'", "''") + "'") + "M" %> />
                &nbsp;已用：<asp:Label ID="FileSize" runat="server" Font-Bold="True" Text='<%# Web.Lib.MaxUnit(WebOA.Lib.CountSize("WebOA_File", "RuleManage", User.Identity.Name)) %>' />
            </dt>
            <dt class="vr1"></dt>
            <dt>
                &nbsp;<asp:Label ID="lbl_Total" runat="server" />
            </dt>
            <dd>
                文件名：<asp:TextBox ID="tbx_Keyword" runat="server" ToolTip="查询条件：文件名" CssClass="border" WatermarkText="文件名" ForeColor="Blue" />
                <asp:Button ID="btnSearch" runat="server" Text=" 搜索 " />
            </dd>
        </dl>
        <dl class="dl li" style="height:89%">
            <dt class="pct25" style="height:69%;overflow:auto">
                <asp:TreeView ID="TreeView1" runat="server" Font-Names="Arial" ShowLines="True" OnSelectedNodeChanged="TreeView1_SelectedNodeChanged">
                    <SelectedNodeStyle BackColor="#E0E0E0" />
                    <NodeStyle Font-Size="12px" ForeColor="Black" HorizontalPadding="10px" />
                </asp:TreeView>
                <asp:HiddenField ID="hdfKind" runat="server" />               
            </dt>
            <dt class="vr1"></dt>
            <dt class="pct75">
                    <asp:GridView ID="GridView1" runat="server" AllowPaging="True" AutoGenerateColumns="False" DataKeyNames="Id,File0Name"
                        DataSourceID="SqlDataSource1" PageSize="20" Width="100%" AllowSorting="True" CssClass="table" OnDataBound="GridView1_DataBound">
                        <PagerSettings PageButtonCount="50" />
                        <Columns>
                            <asp:TemplateField HeaderText="文 件 名 称" SortExpression="File0Name">
                                <ItemTemplate>
                                    <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl='<%# !string.IsNullOrEmpty(Eval("Team").ToString()) ? "" : "File.ashx?id=" + Eval("id") + "&down=1" %>' Text='<%# Eval("File0Name") %>' />
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="大小" SortExpression="File0Size">
                                <EditItemTemplate>
                                    <asp:Label ID="Label1" runat="server" Text='<%# Eval("File0Size") %>' />
                                </EditItemTemplate>
                                <ItemTemplate>
                                    <asp:Label ID="Label14" runat="server" Text='<%# Eval("File0Size") %>' />
                                </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="40px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="操作">
                                <ItemTemplate>
                                    <asp:LinkButton ID="lbtOP" runat="server" Text='<%# Convert.ToBoolean(Eval("Censor")) ? "阅读" : "修改" %>'
                                        OnClientClick='<%# "parent.addTab(\"FilesPost" + Eval("Id") + "\",\"" + Eval("File0Name") + "\", \"OA/Files/Post.aspx?id=" + Eval("Id") + (Convert.ToBoolean(Eval("Censor")) ? "&op=0" : "") + "\", parent.window.path + \"/Plugins/eSheet/images/eSheet.png\");return false;" %>'
                                        Visible='<%# !string.IsNullOrEmpty(Eval("Team").ToString()) %>' />
                                </ItemTemplate>
                                <HeaderStyle Font-Bold="False" />
                                <ItemStyle HorizontalAlign="Center" Width="40px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="修改者" SortExpression="AddresserText">
                                <EditItemTemplate>
                                    <asp:Label ID="Label3" runat="server" Text='<%# Eval("AddresserText") %>' />
                                </EditItemTemplate>
                                <ItemTemplate>
                                    <asp:Label ID="Label15" runat="server" Text='<%# Eval("AddresserText") %>' />
                                </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="60px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="修改日期" SortExpression="SendTime">
                                <EditItemTemplate>
                                    <asp:Label ID="Label5" runat="server" Text='<%# Eval("SendTime", "{0:d}") %>' />
                                </EditItemTemplate>
                                <ItemTemplate>
                                    <asp:Label ID="Label6" runat="server" Text='<%# Bind("SendTime", "{0:d}") %>' ToolTip='<%# Bind("SendTime") %>' />
                                </ItemTemplate>
                                <ItemStyle Width="75px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="锁定" SortExpression="Censor">
                                <ItemTemplate>
                                    <asp:Label ID="lblCensor" runat="server" Text='<%# Convert.ToBoolean(Eval("Censor")) ? "√" : "×" %>' ToolTip='<%# "下载量：" + Eval("ViewAmount").ToString() + " 下载者：" + Eval("RuleReadText").ToString() %>' />
                                </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="30px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="选择">
                                <HeaderTemplate>
                                    <asp:CheckBox ID="cbxCheckAll" runat="server" onclick="CheckAll(this)" ToolTip="全选/全不选" />
                                </HeaderTemplate>
                                <ItemTemplate>
                                    <asp:CheckBox ID="cbxCheck" runat="server" ToolTip="选择" />
                                </ItemTemplate>
                                <ControlStyle ForeColor="Blue" />
                                <HeaderStyle Font-Bold="False" />
                                <ItemStyle Font-Bold="False" HorizontalAlign="Center" Width="20px" />
                            </asp:TemplateField>
                        </Columns>
                        <PagerTemplate>
                            <dl class="dl">
                                <dt>
                                    <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="True" CssClass="border"
                                        SelectedValue='<%# ((GridView)Container.Parent.Parent).PageSize %>' OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                                        <asp:ListItem Value="10">每页10条</asp:ListItem>
                                        <asp:ListItem Value="20">每页20条</asp:ListItem>
                                        <asp:ListItem Value="50">每页50条</asp:ListItem>
                                        <asp:ListItem Value="100">每页100条</asp:ListItem>
                                    </asp:DropDownList>
                                    <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="True" CssClass="border"
                                        SelectedValue='<%# ((GridView)Container.Parent.Parent).PageIndex %>' OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged">
                                    </asp:DropDownList>
                                    <asp:LinkButton ID="btnFirst" runat="server" CausesValidation="False" CommandArgument="First" CommandName="Page" Text="首页" />
                                    <asp:LinkButton ID="btnPrev" runat="server" CausesValidation="False" CommandArgument="Prev" CommandName="Page" Text="上一页" />
                                    <asp:LinkButton ID="btnNext" runat="server" CausesValidation="False" CommandArgument="Next" CommandName="Page" Text="下一页" />
                                    <asp:LinkButton ID="btnLast" runat="server" CausesValidation="False" CommandArgument="Last" CommandName="Page" Text="尾页" />
                                </dt>
                                <dd >
                                    <asp:LinkButton ID="lbtDelete" runat="server" ForeColor="Red" OnClientClick="return confirm('您确定要批量删除选择的文件吗？');" OnClick="lbtDelete_Click">删除</asp:LinkButton>
                                    &nbsp;<asp:DropDownList ID="ddlCopy" runat="server" AppendDataBoundItems="True" AutoPostBack="True" CssClass="border"
                                        DataTextField="Name" DataValueField="Code"
                                        DataSource=<%# WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage = '" + User.Identity.Name.Replace("'", "''") + "'") %>
                                        OnSelectedIndexChanged="ddlCopy_SelectedIndexChanged">
                                        <asp:ListItem Value="0">复制到…</asp:ListItem>
                                    </asp:DropDownList>
                                    <asp:DropDownList ID="ddlMove" runat="server" AppendDataBoundItems="True" AutoPostBack="True" CssClass="border"
                                        DataTextField="Name" DataValueField="Code"
                                        DataSource=<%# WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage = '" + User.Identity.Name.Replace("'", "''") + "'") %>
                                        OnSelectedIndexChanged="ddlMove_SelectedIndexChanged">
                                        <asp:ListItem Value="0">移动到…</asp:ListItem>
                                    </asp:DropDownList>
                                    <asp:DropDownList ID="ddlLock" runat="server" AppendDataBoundItems="True" CssClass="border" AutoPostBack="True"
                                        OnSelectedIndexChanged="ddlLock_SelectedIndexChanged">
                                        <asp:ListItem Value="">锁定</asp:ListItem>
                                        <asp:ListItem Value="1">加锁</asp:ListItem>
                                        <asp:ListItem Value="0">解锁</asp:ListItem>
                                    </asp:DropDownList>
                            </dd>
                        </dl>
                    </PagerTemplate>
                        <AlternatingRowStyle CssClass="grid_even" />
                        <EditRowStyle CssClass="grid_foot" />
                        <EmptyDataRowStyle CssClass="grid_foot" />
                        <FooterStyle CssClass="grid_foot" />
                        <HeaderStyle Font-Bold="True" CssClass="grid_head" />
                        <RowStyle CssClass="grid_body" />
                        <SelectedRowStyle CssClass="grid_foot" />
                    </asp:GridView>
                </dt>
            </dl>
            <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource0" DefaultMode="Edit" DataKeyNames="Code" Width="25%"
                Style="position:absolute;bottom:50px;"
                OnItemInserting="FormView1_ItemInserting" OnItemUpdated="FormView1_ItemUpdated" OnItemDeleted="FormView1_ItemDeleted"
                OnItemInserted="FormView1_ItemInserted" OnItemDeleting="FormView1_ItemDeleting" OnItemUpdating="FormView1_ItemUpdating">
            <EditItemTemplate>
                <ul class="ul">
                    <li class="form_menu">
                        <asp:LinkButton ID="lbt_Delete0" runat="server" CausesValidation="False" CommandName="Delete" Font-Underline="False" ForeColor="Red"
                            OnClientClick="return confirm('您确定要删除当前文件夹吗？');" Text="删除当前文件夹" />
                        <asp:LinkButton ID="NewButton" runat="server" CausesValidation="False" CommandName="New" Font-Underline="False" ForeColor="Green" Text="新建子文件夹" />
                    </li>
                    <li>名称
                        <asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' Width="75%" CssClass="border" />
                        <asp:RequiredFieldValidator ID="rfvName" runat="server" ControlToValidate="tbxName" ErrorMessage="*" ToolTip="*必须填写文件夹名称" />
                    </li>
                    <li>下载
                        <asp:TextBox ID="tbxRead" runat="server" Text='<%# Bind("RuleReadText") %>' Width="70%" BackColor="WhiteSmoke" CssClass="border" OnInit="Readonly_Init" />
                        <asp:ImageButton ID="ibtRead" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                            OnClientClick="parent.popup(window.frameElement.contentWindow,'选择下载人员','../../com/SelectUser.aspx',[this.id.replace('ibtRead','hdfRead'),this.id.replace('ibtRead','tbxRead')],1);return false;" />
                        <asp:HiddenField ID="hdfRead" runat="server" Value='<%# Bind("RuleRead") %>' />
                    </li>
                    <li>上传
                        <asp:TextBox ID="tbxWrite" runat="server" Text='<%# Bind("RuleWriteText") %>' Width="70%" BackColor="WhiteSmoke" CssClass="border" OnInit="Readonly_Init" />
                        <asp:ImageButton ID="ibtWrite" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                            OnClientClick="parent.popup(window.frameElement.contentWindow,'选择上传人员','../../com/SelectUser.aspx',[this.id.replace('ibtWrite','hdfWrite'),this.id.replace('ibtWrite','tbxWrite')],1);return false;" />
                        <asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' />
                    </li>
                    <li>修改
                        <asp:TextBox ID="tbxModify" runat="server" Text='<%# Bind("RuleModifyText") %>' BackColor="WhiteSmoke" Width="70%" CssClass="border" OnInit="Readonly_Init" />
                        <asp:ImageButton ID="ibtModify" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                            OnClientClick="parent.popup(window.frameElement.contentWindow,'选择修改人员','../../com/SelectUser.aspx',[this.id.replace('ibtModify','hdfModify'),this.id.replace('ibtModify','tbxModify')],1);return false;" />
                        <asp:HiddenField ID="hdfModify" runat="server" Value='<%# Bind("RuleModify") %>' />
                    </li>
                    <li>顺序
                        <asp:TextBox ID="tbxOrderNo" runat="server" Text="999" Width="50%" CssClass="border" />
                        <asp:Button ID="Button1" runat="server" CausesValidation="True" Text=" 保存 " CommandName="Update" />
                    </li>
                </ul>
            </EditItemTemplate>
            <InsertItemTemplate>
                <ul class="ul">
                    <li class="form_menu">
                        <asp:LinkButton ID="NewButton" runat="server" CausesValidation="False" CommandName="Cancel" ForeColor="Green" Text="取消新建子文件夹" />
                    </li>
                    <li>名称
                        <asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' Width="75%" CssClass="border" />
                        <asp:RequiredFieldValidator ID="rfvName" runat="server" ControlToValidate="tbxName" ErrorMessage="*" ToolTip="*必须填写文件夹名称" />
                    </li>
                    <li>下载
                        <asp:TextBox ID="tbxRead" runat="server" Text='<%# Bind("RuleReadText") %>' Width="70%" BackColor="WhiteSmoke" CssClass="border" OnInit="Readonly_Init" />
                        <asp:ImageButton ID="ibtRead" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                            OnClientClick="parent.popup(window.frameElement.contentWindow,'选择下载人员','../../com/SelectUser.aspx',[this.id.replace('ibtRead','hdfRead'),this.id.replace('ibtRead','tbxRead')],1);return false;" />
                        <asp:HiddenField ID="hdfRead" runat="server" Value='<%# Bind("RuleRead") %>' />
                    </li>
                    <li>上传
                        <asp:TextBox ID="tbxWrite" runat="server" Text='<%# Bind("RuleWriteText") %>' Width="70%" BackColor="WhiteSmoke" CssClass="border" OnInit="Readonly_Init" />
                        <asp:ImageButton ID="ibtWrite" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                            OnClientClick="parent.popup(window.frameElement.contentWindow,'选择上传人员','../../com/SelectUser.aspx',[this.id.replace('ibtWrite','hdfWrite'),this.id.replace('ibtWrite','tbxWrite')],1);return false;" />
                        <asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' />
                    </li>
                    <li>修改
                        <asp:TextBox ID="tbxModify" runat="server" Text='<%# Bind("RuleModifyText") %>' BackColor="WhiteSmoke" Width="70%" CssClass="border" OnInit="Readonly_Init" />
                        <asp:ImageButton ID="ibtModify" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                            OnClientClick="parent.popup(window.frameElement.contentWindow,'选择修改人员','../../com/SelectUser.aspx',[this.id.replace('ibtModify','hdfModify'),this.id.replace('ibtModify','tbxModify')],1);return false;" />
                        <asp:HiddenField ID="hdfModify" runat="server" Value='<%# Bind("RuleModify") %>' />
                    </li>
                    <li>顺序
                        <asp:TextBox ID="tbxOrderNo" runat="server" Text="999" Width="50%" CssClass="border" />
                        <asp:Button ID="Button1" runat="server" CausesValidation="True" Text=" 保存 " CommandName="Insert" />
                    </li>
                </ul>
            </InsertItemTemplate>
            <ItemTemplate>
            </ItemTemplate>
            <EmptyDataTemplate>
                <ul class="ul">
                    <li class="form_menu">§新建文件夹</li>
                    <li>名称
                        <asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' Width="75%" CssClass="border" />
                        <asp:RequiredFieldValidator ID="rfvName" runat="server" ControlToValidate="tbxName" ErrorMessage="*" ToolTip="*必须填写文件夹名称" />
                    </li>
                    <li>下载
                        <asp:TextBox ID="tbxRead" runat="server" Text='<%# Bind("RuleReadText") %>' Width="70%" BackColor="WhiteSmoke" CssClass="border" OnInit="Readonly_Init" />
                        <asp:ImageButton ID="ibtRead" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                            OnClientClick="parent.popup(window.frameElement.contentWindow,'选择下载人员','../../com/SelectUser.aspx',[this.id.replace('ibtRead','hdfRead'),this.id.replace('ibtRead','tbxRead')],1);return false;" />
                        <asp:HiddenField ID="hdfRead" runat="server" Value='<%# Bind("RuleRead") %>' />
                    </li>
                    <li>上传
                        <asp:TextBox ID="tbxWrite" runat="server" Text='<%# Bind("RuleWriteText") %>' Width="70%" BackColor="WhiteSmoke" CssClass="border" OnInit="Readonly_Init" />
                        <asp:ImageButton ID="ibtWrite" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                            OnClientClick="parent.popup(window.frameElement.contentWindow,'选择上传人员','../../com/SelectUser.aspx',[this.id.replace('ibtWrite','hdfWrite'),this.id.replace('ibtWrite','tbxWrite')],1);return false;" />
                        <asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' />
                    </li>
                    <li>修改
                        <asp:TextBox ID="tbxModify" runat="server" Text='<%# Bind("RuleModifyText") %>' BackColor="WhiteSmoke" Width="70%" CssClass="border" OnInit="Readonly_Init" />
                        <asp:ImageButton ID="ibtModify" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                            OnClientClick="parent.popup(window.frameElement.contentWindow,'选择修改人员','../../com/SelectUser.aspx',[this.id.replace('ibtModify','hdfModify'),this.id.replace('ibtModify','tbxModify')],1);return false;" />
                        <asp:HiddenField ID="hdfModify" runat="server" Value='<%# Bind("RuleModify") %>' />
                    </li>
                    <li>顺序
                        <asp:TextBox ID="tbxOrderNo" runat="server" Text="999" Width="50%" CssClass="border" />
                        <asp:Button ID="btnSave" runat="server" CausesValidation="True" Text=" 保存 " OnClick="InsertButton_Click" />
                    </li>
                </ul>
            </EmptyDataTemplate>
            </asp:FormView>
        <asp:Panel ID="Panel" runat="server" Width="100%">
            <asp:FileUpload ID="fupFile" runat="server" />
            <asp:Button ID="btnUpload" runat="server" Text="上传" CausesValidation="False" OnClick="btnUpload_Click" />
        </asp:Panel>    
    </form>
</body>
</html>
