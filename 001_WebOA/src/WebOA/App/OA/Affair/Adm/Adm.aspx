<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Adm.aspx.cs" Inherits="WebOA.App.OA.Affair.Adm.Adm" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../../content/weboa.min.css" />
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnSearch" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <dl class="dl form_bar">
            <dt><asp:Label ID="lbl_Total" runat="server"></asp:Label></dt>
            <dd>
                从<asp:TextBox ID="Date1" runat="server" Width="80px" CssClass="border" Text='<%# Eval("SendTime") %>' OnInit="Date1_Init"></asp:TextBox>
                到<asp:TextBox ID="Date2" runat="server" Width="80px" CssClass="border" Text='<%# Eval("SendTime") %>' OnInit="Date2_Init"></asp:TextBox>
                <asp:DropDownList ID="ddl_Kind" runat="server" AutoPostBack="True" DataTextField="Name" DataValueField="Name" AppendDataBoundItems="True" CssClass="border"
                    DataSource='<%# Web.Lib.MyCode("WebOA_AffairKind", "", "ParentId = 0 AND Censor = 1") %>'>
                    <asp:ListItem Value="*">*全部分类</asp:ListItem>
                </asp:DropDownList>
                <asp:Label ID="Label13" runat="server" Text="事务单号、编号或标题：" ToolTip="查询条件：编号或标题"></asp:Label>
                <asp:TextBox ID="tbx_Keyword" runat="server" ToolTip="查询条件：事务单号、编号或标题" Width="100px" CssClass="border"></asp:TextBox>
                <asp:Button ID="btnSearch" runat="server" Text="搜索" /></td>
            </dd>
        </dl>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="Id,Team,Subject" DataSourceID="SqlDataSource1"
            Width="100%" AllowPaging="True" PageSize="20" AllowSorting="True" CssClass="table"
            OnRowUpdated="GridView1_RowUpdated" OnRowUpdating="GridView1_RowUpdating" OnDataBound="GridView1_DataBound">
            <PagerTemplate>
                <table width="100%">
                    <tr>
                        <td>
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
                        </td>
                        <td align="right" style="width: 50px">
                            <asp:LinkButton ID="lbtDeleteAll" runat="server" ForeColor="Red" OnClientClick="return confirm('您确定要批量删除选择的邮件吗？');" OnClick="lbtDeleteAll_Click">批量删除</asp:LinkButton>
                        </td>
                    </tr>
                </table>
            </PagerTemplate>
            <Columns>
                <asp:BoundField DataField="Id" HeaderText="单号" InsertVisible="False" ReadOnly="True" SortExpression="Id">
                    <ItemStyle HorizontalAlign="Center" Width="35px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="主题" SortExpression="Subject">
                    <EditItemTemplate>
                        <asp:Label ID="lblSubject" runat="server" Text='<%# Bind("Subject") %>'></asp:Label>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="lblSubject" runat="server" Text='<%# Bind("Subject") %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="OrderNo" HeaderText="事务编号" SortExpression="OrderNo" />
                <asp:TemplateField HeaderText="状态" SortExpression="Title">
                    <ItemTemplate>
                        <asp:LinkButton ID="lbtTitle" runat="server" ForeColor="Green" Text='<%# Bind("Title") %>' ToolTip='<%# Eval("RecipientsText", "待办人员：{0}") %>'
                            OnClientClick="parent.popup(window.frameElement.contentWindow,'审批办理情况','<span id=\'spnOpinion\'/>',null,0,300,440);getOpinion();return false;"></asp:LinkButton>
                        <asp:HiddenField ID="hdfComment" runat="server" Value='<%# Eval("Comment") %>' />
                    </ItemTemplate>
                    <ItemStyle ForeColor="Green" HorizontalAlign="Center" />
                </asp:TemplateField>
                <asp:BoundField DataField="AddresserText" HeaderText="创建人" SortExpression="Addresser" ReadOnly="True">
                    <ItemStyle HorizontalAlign="Center" />
                </asp:BoundField>
                <asp:BoundField DataField="SendTime" HeaderText="创建时间" SortExpression="SendTime" ReadOnly="True">
                    <ItemStyle Width="120px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="选择">
                    <EditItemTemplate>
                        <asp:CheckBox ID="cbxCheck" runat="server" ToolTip="选择" Enabled='<%# Eval("Addresser").ToString() == User.Identity.Name || Roles.IsUserInRole("OaAffairAdmin") || Roles.IsUserInRole("OaAdmin") %>' />
                    </EditItemTemplate>
                    <HeaderTemplate>
                        <asp:CheckBox ID="cbxCheckAll" runat="server" onclick="CheckAll(this)" ToolTip="全选/全不选" />
                    </HeaderTemplate>
                    <ItemTemplate>
                        <asp:CheckBox ID="cbxCheck" runat="server" ToolTip="选择" Enabled='<%# Eval("Addresser").ToString() == User.Identity.Name || Roles.IsUserInRole("OaAffairAdmin") || Roles.IsUserInRole("OaAdmin") %>' />
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="20px" />
                </asp:TemplateField>
            </Columns>
            <AlternatingRowStyle CssClass="grid_even" />
            <EditRowStyle CssClass="grid_foot" />
            <EmptyDataRowStyle CssClass="grid_foot" />
            <FooterStyle CssClass="grid_foot" />
            <HeaderStyle Font-Bold="True" CssClass="grid_head" />
            <RowStyle CssClass="grid_body" />
            <SelectedRowStyle CssClass="grid_foot" />
        </asp:GridView>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            SelectCommand="SELECT Id, Team, Title, Subject, OrderNo, Addresser, AddresserText,RecipientsText, SendTime, Comment FROM WebOA_Affair WHERE Addresser = REPLACE(@Addresser, '*', Addresser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (Id LIKE @Id) OR Addresser = REPLACE(@Addresser, '*', Addresser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (OrderNo LIKE '%' + @OrderNo + '%') OR Addresser = REPLACE(@Addresser, '*', Addresser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (Subject LIKE '%' + @Subject + '%') ORDER BY Id DESC"
            DeleteCommand="DELETE FROM [WebOA_Affair] WHERE [Id] = @original_Id"
            OldValuesParameterFormatString="original_{0}"
            UpdateCommand="UPDATE [WebOA_Affair] SET [Recipients] = @Recipients, [RecipientsText] = @RecipientsText,[RuleList] = @RuleList,  [RuleListText] = @RuleListText, [RuleModifyText] = IsNull([RuleModifyText],'') + @RuleModifyText WHERE [Id] = @original_Id"
            CancelSelectOnNullParameter="False" OnSelected="SqlDataSource1_Selected">
            <SelectParameters>
                <asp:ControlParameter ControlID="Addresser" Name="Addresser" PropertyName="Value" />
                <asp:ControlParameter ControlID="Date1" DefaultValue="" Name="Date1" PropertyName="Text" />
                <asp:ControlParameter ControlID="Date2" Name="Date2" PropertyName="Text" />
                <asp:ControlParameter ControlID="ddl_Kind" ConvertEmptyStringToNull="False" Name="Kind" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="Id" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" ConvertEmptyStringToNull="False" Name="Subject" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="OrderNo" PropertyName="Text" />
            </SelectParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_Id" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="Recipients" />
                <asp:Parameter Name="RecipientsText" />
                <asp:Parameter Name="RuleList" />
                <asp:Parameter Name="RuleListText" />
                <asp:Parameter Name="RuleModifyText" />
                <asp:Parameter Name="original_Id" />
            </UpdateParameters>
        </asp:SqlDataSource>
    <asp:HiddenField ID="Addresser" runat="server" OnInit="Addresser_Init" />
    <asp:Label ID="lbl_SysMsg" runat="server" ForeColor="Red"></asp:Label></div>
    </form>
</body>
</html>
