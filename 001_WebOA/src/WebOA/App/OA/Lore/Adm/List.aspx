<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List.aspx.cs" Inherits="WebOA.App.OA.Lore.Adm.List" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../../content/weboa.min.css" />
    <link rel="stylesheet" type="text/css" href="../../../../content/jquery.datetimepicker.css" />
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnSearch" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            SelectCommand="SELECT WebOA_Lore.Id, WebOA_Lore.OrderNo, WebOA_Lore.Subject, WebOA_Lore.Addresser, WebOA_Lore.AddresserText, WebOA_Lore.SendTime, WebOA_Lore.ViewTime, WebOA_Lore.ViewAmount, WebOA_Lore.RevertAmount, IsNull(WebOA_Lore.RecipientsText,'全部用户') AS RecipientsText, WebOA_Lore.RuleRead, WebOA_Lore.RuleReadText, WebOA_Lore.RuleWriteText, WebOA_Lore.Kind, WebOA_Lore.Priority, WebOA_Lore.Censor, WebOA_LoreKind.Name AS KindName, WebOA_LoreKind.RuleWrite, WebOA_LoreKind.RuleManage FROM WebOA_Lore INNER JOIN WebOA_LoreKind ON WebOA_Lore.Kind = WebOA_LoreKind.Code WHERE (NOT (WebOA_Lore.Subject IS NULL)) AND (WebOA_Lore.AddresserText LIKE @AddresserText ) AND (DateDiff(day,@Date1,WebOA_Lore.SendTime) >= 0) AND (DateDiff(day,@Date2,WebOA_Lore.SendTime) <= 0) AND (WebOA_Lore.Kind LIKE REPLACE(@Kind, '*', '') + @Limit) AND (WebOA_Lore.Addresser = REPLACE(@Addresser, '*', WebOA_Lore.Addresser)) OR (NOT (WebOA_Lore.Subject IS NULL)) AND (WebOA_Lore.Subject LIKE '%' + @Subject + '%') AND (DateDiff(day,@Date1,WebOA_Lore.SendTime) >= 0) AND (DateDiff(day,@Date2,WebOA_Lore.SendTime) <= 0) AND (WebOA_Lore.Kind LIKE REPLACE(@Kind, '*', '') + @Limit) AND (WebOA_Lore.Addresser = REPLACE(@Addresser, '*', WebOA_Lore.Addresser)) OR (NOT (WebOA_Lore.Subject IS NULL)) AND ISNULL(WebOA_Lore.File0Name,'') + ISNULL(WebOA_Lore.File1Name,'') + ISNULL(WebOA_Lore.File2Name,'') + ISNULL(WebOA_Lore.File3Name,'') + ISNULL(WebOA_Lore.File4Name,'') + ISNULL(WebOA_Lore.File5Name,'') + ISNULL(WebOA_Lore.File6Name,'') + ISNULL(WebOA_Lore.File7Name,'') + ISNULL(WebOA_Lore.File8Name,'') + ISNULL(WebOA_Lore.File9Name,'') LIKE '%' + @FileName + '%' AND (DateDiff(day,@Date1,WebOA_Lore.SendTime) >= 0) AND (DateDiff(day,@Date2,WebOA_Lore.SendTime) <= 0) AND (WebOA_Lore.Kind LIKE REPLACE(@Kind, '*', '') + @Limit) AND (WebOA_Lore.Addresser = REPLACE(@Addresser, '*', WebOA_Lore.Addresser)) ORDER BY WebOA_Lore.SendTime DESC"
            DeleteCommand="DELETE FROM [WebOA_Lore] WHERE [Id] = @original_Id"
            OldValuesParameterFormatString="original_{0}"
            UpdateCommand="UPDATE WebOA_Lore SET OrderNo = @OrderNo, Subject = @Subject, Kind = @Kind, Priority = @Priority, Censor = @Censor WHERE Id = @original_Id"
            CancelSelectOnNullParameter="False" EnableViewState="False" OnSelected="SqlDataSource1_Selected">
            <SelectParameters>
                <asp:ControlParameter ControlID="Date1" DefaultValue="" Name="Date1" PropertyName="Text" />
                <asp:ControlParameter ControlID="Date2" Name="Date2" PropertyName="Text" />
                <asp:ControlParameter ControlID="ddl_Kind" DefaultValue="0" Name="Kind" PropertyName="SelectedValue" Type="String" />
                <asp:ControlParameter ControlID="cbl_Limit" ConvertEmptyStringToNull="False" Name="Limit" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="tbx_Keyword" ConvertEmptyStringToNull="False" Name="Subject" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="FileName" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="AddresserText" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="Memo" PropertyName="Text" />
                <asp:ControlParameter ControlID="Addresser" Name="Addresser" PropertyName="Value" />
            </SelectParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_Id" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="Subject" />
                <asp:Parameter Name="Kind" />
                <asp:Parameter Name="Priority" />
                <asp:Parameter Name="Censor" />
                <asp:Parameter Name="original_Id" />
            </UpdateParameters>
        </asp:SqlDataSource>
    <asp:HiddenField ID="Addresser" runat="server" OnInit="Addresser_Init" />
        <dl class="dl form_bar">
            <dt><asp:Label ID="lbl_Total" runat="server"></asp:Label></dt>
            <dd>
                从<asp:TextBox ID="Date1" runat="server" Width="80px" CssClass="border" OnInit="Date1_Init"></asp:TextBox>
                到<asp:TextBox ID="Date2" runat="server" Width="80px" CssClass="border" OnInit="Date2_Init"></asp:TextBox>
                <asp:DropDownList ID="ddl_Kind" runat="server" AutoPostBack="True" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="True" CssClass="border"
                    DataSource='<%# Web.Lib.MyCode("WebOA_LoreKind", "") %>' OnSelectedIndexChanged="CleanKeyword">
                    <asp:ListItem Value="*">*全部分类</asp:ListItem>
                </asp:DropDownList>
                <asp:CheckBoxList ID="cbl_Limit" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
                    <asp:ListItem Selected="True" Value="%">包含子类</asp:ListItem>
                </asp:CheckBoxList>
&nbsp;<asp:Label ID="Label13" runat="server" Text="信息标题、附件名称、发布者：" ToolTip="查询条件：信息标题、附件名称、发布者"></asp:Label>
                <asp:TextBox ID="tbx_Keyword" runat="server" ToolTip="查询条件：信息标题或发布者" Width="100px" CssClass="border"></asp:TextBox>
                <asp:Button ID="btnSearch" runat="server" Text="搜索" />
            </dd>
        </dl>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="Id,Addresser,Subject" DataSourceID="SqlDataSource1"
            Width="100%" AllowPaging="True" PageSize="20" AllowSorting="True" CssClass="table" OnDataBound="GridView1_DataBound">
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
                        <asp:LinkButton ID="btnFirst" runat="server" CausesValidation="False" CommandArgument="First" CommandName="Page" Text="首页"></asp:LinkButton>
                        <asp:LinkButton ID="btnPrev" runat="server" CausesValidation="False" CommandArgument="Prev" CommandName="Page" Text="上一页"></asp:LinkButton>
                        <asp:LinkButton ID="btnNext" runat="server" CausesValidation="False" CommandArgument="Next" CommandName="Page" Text="下一页"></asp:LinkButton>
                        <asp:LinkButton ID="btnLast" runat="server" CausesValidation="False" CommandArgument="Last" CommandName="Page" Text="尾页"></asp:LinkButton>
                    </dt>
                    <dd >
                        <asp:LinkButton ID="lbtDeleteAll" runat="server" ForeColor="Red" OnClientClick="return confirm('您确定要批量删除选择的信息吗？');" OnClick="lbtDeleteAll_Click">批量删除</asp:LinkButton>
                    </dd>
                </dl>
            </PagerTemplate>
            <Columns>
                <asp:BoundField DataField="Id" HeaderText="编号" InsertVisible="False" ReadOnly="True" SortExpression="Id">
                    <ItemStyle HorizontalAlign="Center" Width="40px" />
                </asp:BoundField>
                <asp:BoundField DataField="OrderNo" HeaderText="序号" InsertVisible="False" SortExpression="OrderNo">
                    <ControlStyle Width="90%" />
                    <ItemStyle HorizontalAlign="Center" Width="40px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="标　　题" SortExpression="Subject">
                    <EditItemTemplate>
                        <asp:TextBox ID="TextBox1" runat="server" Width="90%" Text='<%# Bind("Subject") %>'></asp:TextBox>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:LinkButton ID="lbt_Subject" runat="server"
                            OnClientClick='<%# "parent.addTab(\"LoreRead" + Eval("Id") + "\", \"阅读：" + Eval("Subject").ToString().Replace("\"", "\u0027\u0027") + "\", \"OA/Lore/Adm/Post.aspx?mode=read&id=" + Eval("Id") + "\", \"\");return false;" %>'
                            Text='<%# Bind("Subject") %>'></asp:LinkButton>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="类别" SortExpression="KindName">
                    <EditItemTemplate>
                        <asp:DropDownList ID="ddl_Kind0" runat="server" DataTextField="Name" DataValueField="Code"
                            DataSource='<%# Web.Lib.MyCode("WebOA_LoreKind", "", "RuleWrite", User.Identity.Name, 1) %>'
                            SelectedValue='<%# Bind("Kind") %>'>
                        </asp:DropDownList>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="Label2" runat="server" Text='<%# Bind("KindName") %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:CheckBoxField DataField="Censor" HeaderText="审核" SortExpression="Censor">
                    <ItemStyle HorizontalAlign="Center" Width="40px" />
                </asp:CheckBoxField>
                <asp:TemplateField HeaderText="发布范围" SortExpression="RecipientsText">
                    <EditItemTemplate>
                        <asp:Label ID="Label4" runat="server"
                            Text='<%# Eval("RecipientsText").ToString().Length <= 3 ? Eval("RecipientsText").ToString() : Eval("RecipientsText").ToString().Substring(0, 3) + "…" %>'
                            ToolTip='<%# Bind("RecipientsText") %>'></asp:Label>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="Label14" runat="server"
                            Text='<%# Eval("RecipientsText").ToString().Length <= 4 ? Eval("RecipientsText").ToString() : Eval("RecipientsText").ToString().Substring(0, 4) + "…" %>'
                            ToolTip='<%# Bind("RecipientsText") %>'></asp:Label>
                    </ItemTemplate>
                    <ItemStyle Width="70px" />
                </asp:TemplateField>
                <asp:BoundField DataField="AddresserText" HeaderText="发布者" SortExpression="AddresserText" ReadOnly="True">
                    <ItemStyle Width="50px" />
                </asp:BoundField>
                <asp:BoundField DataField="SendTime" HeaderText="发布时间" SortExpression="SendTime" ReadOnly="True">
                    <ItemStyle Width="120px" />
                </asp:BoundField>
                <asp:BoundField DataField="ViewTime" HeaderText="最后浏览时间" SortExpression="ViewTime" ReadOnly="True" Visible="False">
                    <ItemStyle Width="120px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="浏览" SortExpression="ViewAmount">
                    <EditItemTemplate>
                        <asp:Label ID="lblViewAmount" runat="server" ForeColor="Blue" Text='<%# Bind("ViewAmount") %>'
                            onmouseover='<%# Eval("RuleReadText", "parent.tip(window.frameElement.contentWindow, this, \"浏览者：{0}\")") %>'></asp:Label>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="lblViewAmount" runat="server" ForeColor="Blue" Text='<%# Bind("ViewAmount") %>'
                            onmouseover='<%# Eval("RuleReadText", "parent.tip(window.frameElement.contentWindow, this, \"浏览者：{0}\")") %>'></asp:Label>
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="评论" SortExpression="RevertAmount" Visible="False">
                    <EditItemTemplate>
                        <asp:Label ID="lblRevertAmount" runat="server" ForeColor="Blue" Text='<%# Bind("RevertAmount") %>'
                            onmouseover='<%# Eval("RuleWriteText", "parent.tip(window.frameElement.contentWindow, this, \"评论者：{0}\")") %>'></asp:Label>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="lblRevertAmount" runat="server" ForeColor="Blue" Text='<%# Bind("RevertAmount") %>'
                            onmouseover='<%# Eval("RuleWriteText", "parent.tip(window.frameElement.contentWindow, this, \"评论者：{0}\")") %>'></asp:Label>
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="管理" ShowHeader="False">
                    <EditItemTemplate>
                        <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="True" CommandName="Update" Text="更新"></asp:LinkButton>
                        <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel" Text="取消"></asp:LinkButton>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:LinkButton ID="lbt_Edit" runat="server" CausesValidation="False" CommandName="Edit" ForeColor="Blue" Text="编辑"
                            Visible='<%# Eval("Addresser").ToString() == User.Identity.Name && Web.Lib.InRule(Eval("RuleWrite").ToString(), User.Identity.Name, 1) %>'></asp:LinkButton>
                        <asp:LinkButton ID="lbt_Modify" runat="server"
                            Visible='<%# Eval("Addresser").ToString() == User.Identity.Name && Web.Lib.InRule(Eval("RuleWrite").ToString(), User.Identity.Name, 1) %>'
                            OnClientClick='<%# "parent.addTab(\"LoreEdit" + Eval("Id") + "\", \"修改：" + Eval("Subject").ToString().Replace("\"", "\u0027\u0027") + "\", \"OA/Lore/Adm/Post.aspx?mode=edit&id=" + Eval("Id") + "\", \"\");return false;" %>'>修改</asp:LinkButton>
                    </ItemTemplate>
                    <HeaderStyle Font-Bold="False" />
                    <ItemStyle HorizontalAlign="Center" Width="60px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="选择">
                    <EditItemTemplate>
                        <asp:CheckBox ID="cbxCheck" runat="server" ToolTip="选择"
                            Enabled='<%# Eval("Addresser").ToString() == User.Identity.Name && Convert.ToInt32(Eval("ViewAmount").ToString()) < 15 || Web.Lib.InRule(Eval("RuleManage").ToString(), User.Identity.Name, 0) || Roles.IsUserInRole("OaLoreAdmin") || Roles.IsUserInRole("OaAdmin") %>' />
                    </EditItemTemplate>
                    <HeaderTemplate>
                        <asp:CheckBox ID="cbxCheckAll" runat="server" onclick="CheckAll(this)" ToolTip="全选/全不选" />
                    </HeaderTemplate>
                    <ItemTemplate>
                        <asp:CheckBox ID="cbxCheck" runat="server" ToolTip="选择"
                            Enabled='<%# Eval("Addresser").ToString() == User.Identity.Name && Convert.ToInt32(Eval("ViewAmount").ToString()) < 15 || Web.Lib.InRule(Eval("RuleManage").ToString(), User.Identity.Name, 0) || Roles.IsUserInRole("OaLoreAdmin") || Roles.IsUserInRole("OaAdmin") %>' />
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="20px" />
                </asp:TemplateField>
            </Columns>
            <HeaderStyle Font-Bold="True" CssClass="grid_head" />
            <AlternatingRowStyle CssClass="grid_even" />
            <EditRowStyle CssClass="grid_foot" />
            <EmptyDataRowStyle CssClass="grid_foot" />
            <FooterStyle CssClass="grid_foot" />
            <RowStyle CssClass="grid_body" />
            <SelectedRowStyle CssClass="grid_foot" />
        </asp:GridView>
    </form>
</body>
</html>
