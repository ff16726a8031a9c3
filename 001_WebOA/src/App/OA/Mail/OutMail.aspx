<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Mail.OutMail" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../content/weboa.min.css" />
    <link rel="stylesheet" type="text/css" href="../../../content/jquery.datetimepicker.css" />
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnSearch" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <asp:SqlDataSource ID="SqlDataSource0" runat="server" ConflictDetection="CompareAllValues"
            ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            InsertCommand="INSERT INTO [WebOA_Mail] ([Sort], [Subject], [Body], [BodySize], [Memo], [Recipients], [RecipientsText], [Addresser], [AddresserText], [SendTime], [File0], [File0Name], [File0Type], [File0Size], [File1], [File1Name], [File1Type], [File1Size], [File2], [File2Name], [File2Type], [File2Size], [File3], [File3Name], [File3Type], [File3Size], [File4], [File4Name], [File4Type], [File4Size], [File5], [File5Name], [File5Type], [File5Size], [File6], [File6Name], [File6Type], [File6Size], [File7], [File7Name], [File7Type], [File7Size], [File8], [File8Name], [File8Type], [File8Size], [File9], [File9Name], [File9Type], [File9Size]) VALUES (@Sort, @Subject, @Body, @BodySize, @Memo, @Recipients, @RecipientsText, @Addresser, @AddresserText, @SendTime,@File0, @File0Name, @File0Type, @File0Size, @File1, @File1Name, @File1Type, @File1Size, @File2, @File2Name, @File2Type, @File2Size, @File3, @File3Name, @File3Type, @File3Size, @File4, @File4Name, @File4Type, @File4Size, @File5, @File5Name, @File5Type, @File5Size, @File6, @File6Name, @File6Type, @File6Size, @File7, @File7Name, @File7Type, @File7Size, @File8, @File8Name, @File8Type, @File8Size, @File9, @File9Name, @File9Type, @File9Size)"
            OldValuesParameterFormatString="original_{0}"
            OnInserting="SqlDataSource0_Inserting">
            <InsertParameters>
                <asp:Parameter DefaultValue="0000" Name="Sort" />
                <asp:Parameter Name="Subject" Type="String" />
                <asp:Parameter Name="Body" Type="String" />
                <asp:Parameter Name="BodySize" Type="Int32" DefaultValue="0" />
                <asp:Parameter DefaultValue="" Name="Memo" />
                <asp:Parameter Name="Recipients" Type="String" />
                <asp:Parameter Name="File9Name" Type="String" />
                <asp:Parameter Name="RecipientsText" Type="String" />
                <asp:Parameter Name="Addresser" Type="String" />
                <asp:Parameter Name="AddresserText" Type="String" />
                <asp:Parameter Name="SendTime" Type="DateTime" />
                <asp:Parameter Name="File0Name" Type="String" />
                <asp:Parameter Name="File0Type" Type="String" />
                <asp:Parameter Name="File0Size" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="File1Name" Type="String" />
                <asp:Parameter Name="File1Type" Type="String" />
                <asp:Parameter Name="File1Size" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="File2Name" Type="String" />
                <asp:Parameter Name="File2Type" Type="String" />
                <asp:Parameter Name="File2Size" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="File3Name" Type="String" />
                <asp:Parameter Name="File3Type" Type="String" />
                <asp:Parameter Name="File3Size" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="File4Name" Type="String" />
                <asp:Parameter Name="File4Type" Type="String" />
                <asp:Parameter Name="File4Size" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="File5Name" Type="String" />
                <asp:Parameter Name="File5Type" Type="String" />
                <asp:Parameter Name="File5Size" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="File6Name" Type="String" />
                <asp:Parameter Name="File6Type" Type="String" />
                <asp:Parameter Name="File6Size" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="File7Name" Type="String" />
                <asp:Parameter Name="File7Type" Type="String" DefaultValue="" />
                <asp:Parameter Name="File7Size" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="File8Name" Type="String" />
                <asp:Parameter Name="File8Type" Type="String" />
                <asp:Parameter Name="File8Size" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="File9Type" Type="String" />
                <asp:Parameter Name="File9Size" Type="Int32" DefaultValue="0" />
            </InsertParameters>
        </asp:SqlDataSource>
        <dl class="dl form_bar">
            <dt><asp:HyperLink ID="HyperLink1" runat="server" Font-Bold="True" NavigateUrl="~/App/OA/Mail/OutMail.aspx" Visible="False">重新接收邮件</asp:HyperLink>
                <asp:Label ID="lbl_Total" runat="server"></asp:Label>封邮件未接收
            </dt>
            <dd>
                从<asp:TextBox ID="Date1" runat="server" Width="80px" CssClass="border" OnInit="Date1_Init"></asp:TextBox>
                到<asp:TextBox ID="Date2" runat="server" Width="80px" CssClass="border" OnInit="Date2_Init"></asp:TextBox>&nbsp;
                <asp:Label ID="Label13" runat="server" Text="邮件主题或发件人：" ToolTip="查询条件：邮件主题或发件人"></asp:Label>
                <asp:TextBox ID="tbx_Keyword" runat="server" ToolTip="查询条件：邮件主题或发件人" Width="100px" CssClass="border"></asp:TextBox>
                <asp:Button ID="btnSearch" runat="server" Text="搜索" />
            </dd>
        </dl>
        <asp:GridView ID="GridView0" runat="server" AutoGenerateColumns="False" CssClass="table"
            DataKeyNames="Id" PageSize="18" AllowSorting="True" Width="100%"
            DataSource='<%# Session["MailList"] %>'
            OnRowDeleting="GridView0_RowDeleting"
            OnSelectedIndexChanging="GridView0_SelectedIndexChanging">
            <PagerTemplate>
                <dl class="dl">
                    <dt>
                        <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="True" CssClass="border"
                            SelectedValue='<%# ((GridView)Container.Parent.Parent).PageSize %>'
                            OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                            <asp:ListItem Value="10">每页10条</asp:ListItem>
                            <asp:ListItem Value="20">每页20条</asp:ListItem>
                            <asp:ListItem Value="50">每页50条</asp:ListItem>
                            <asp:ListItem Value="100">每页100条</asp:ListItem>
                        </asp:DropDownList>
                        <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="True" CssClass="border"
                            SelectedValue='<%# ((GridView)Container.Parent.Parent).PageIndex %>'
                            OnInit="ddlPageIndex_Init"
                            OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged">
                        </asp:DropDownList>
                        <asp:LinkButton ID="btnFirst" runat="server" CausesValidation="False" CommandArgument="First" CommandName="Page" Text="首页"></asp:LinkButton>
                        <asp:LinkButton ID="btnPrev" runat="server" CausesValidation="False" CommandArgument="Prev" CommandName="Page" Text="上一页"></asp:LinkButton>
                        <asp:LinkButton ID="btnNext" runat="server" CausesValidation="False" CommandArgument="Next" CommandName="Page" Text="下一页"></asp:LinkButton>
                        <asp:LinkButton ID="btnLast" runat="server" CausesValidation="False" CommandArgument="Last" CommandName="Page" Text="尾页"></asp:LinkButton>
                    </dt>
                    <dd ></dd>
                </dl>
            </PagerTemplate>
            <Columns>
                <asp:TemplateField HeaderText="全部接收" ShowHeader="False">
                    <HeaderTemplate>
                        <asp:LinkButton ID="lbt_RetrieveAll" runat="server" Font-Bold="True" ForeColor="Blue" OnClick="lbt_RetrieveAll_Click">全部接收</asp:LinkButton>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <asp:LinkButton ID="lbt_Retrieve" runat="server" CausesValidation="False" CommandName="Select" ForeColor="Blue" Text="接收邮件"></asp:LinkButton>
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="55px" />
                </asp:TemplateField>
                <asp:BoundField DataField="Date" HeaderText="发送时间" SortExpression="Date">
                    <ItemStyle Width="110px" />
                </asp:BoundField>
                <asp:BoundField DataField="Subject" HeaderText="邮 件 标 题" SortExpression="Subject" />
                <asp:TemplateField HeaderText="大小" SortExpression="Size">
                    <EditItemTemplate>
                        <asp:TextBox ID="TextBox2" runat="server" Text='<%# Bind("Size") %>'></asp:TextBox>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="lbl_Size" runat="server" Text='<%# Web.Lib.MaxUnit(int.Parse(Eval("Size").ToString())) %>'></asp:Label>
                    </ItemTemplate>
                    <ItemStyle Width="40px" HorizontalAlign="Center" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="附件">
                    <EditItemTemplate>
                        <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Image ID="Image1" runat="server" ImageUrl="~/Content/Images/web/icon16Attach.png" ToolTip="邮件带附件"
                            Visible='<%# Convert.ToBoolean(Eval("Attach").ToString()) %>' />
                    </ItemTemplate>
                    <HeaderStyle Font-Bold="False" />
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="发 件 人" SortExpression="FromName">
                    <EditItemTemplate>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="lbl_Addresser" runat="server" Text='<%# Eval("From") %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="全部删除" ShowHeader="False">
                    <ItemTemplate>
                        <asp:LinkButton ID="lbt_Delete" runat="server" CausesValidation="False" CommandName="Delete" ForeColor="Red"
                            OnClientClick="return confirm('您确定要删除当前邮件吗？');" Text="删除邮件"></asp:LinkButton>
                    </ItemTemplate>
                    <HeaderTemplate>
                        <asp:LinkButton ID="lbt_DeleteAll" runat="server" CausesValidation="False" CommandName="Delete" ForeColor="Red"
                            OnClientClick="return confirm('您确定要删除全部邮件吗？');" OnClick="lbt_DeleteAll_Click">全部删除</asp:LinkButton>
                    </HeaderTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="55px" />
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
        <div class="tip">
            <asp:Literal ID="ltlTip" runat="server" EnableViewState="false"></asp:Literal>
        </div>
    </form>
</body>
</html>
