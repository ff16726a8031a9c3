<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Receive.aspx.cs" Inherits="WebOA.App.OA.Mail.Receive" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../content/weboa.min.css" />
    <link rel="stylesheet" type="text/css" href="../../../content/jquery.datetimepicker.css" />
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnSearch" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server"
            ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            SelectCommand="SELECT Id, Subject, ISNULL(BodySize, 0) AS BodySize, RecipientsText,AddresserText, SendTime, ViewTime, ViewAmount, RevertAmount,RuleRead, RuleReadText,RuleWriteText, ISNULL(BodySize + File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size, 0) AS SumSize FROM WebOA_Mail WHERE (Subject IS NOT NULL AND Censor = 1 AND DateDiff(day,@Date1,SendTime) >= 0 AND DateDiff(day,@Date2,SendTime) <= 0 AND AddresserText LIKE '%' + @AddresserText + '%' OR Subject IS NOT NULL AND Censor = 1 AND DateDiff(day,@Date1,SendTime) >= 0 AND DateDiff(day,@Date2,SendTime) <= 0 AND Subject LIKE '%' + @Subject + '%' OR Subject IS NOT NULL AND Censor = 1 AND DateDiff(day,@Date1,SendTime) >= 0 AND DateDiff(day,@Date2,SendTime) <= 0 AND ISNULL(File0Name,'') + ISNULL(File1Name,'') + ISNULL(File2Name,'') + ISNULL(File3Name,'') + ISNULL(File4Name,'') + ISNULL(File5Name,'') + ISNULL(File6Name,'') + ISNULL(File7Name,'') + ISNULL(File8Name,'') + ISNULL(File9Name,'') LIKE '%' + @FileName + '%')"
            OldValuesParameterFormatString="original_{0}"
            EnableViewState="False"
            FilterExpression="{0}"
            CancelSelectOnNullParameter="False"
            OnInit="SqlDataSource1_Init">
            <FilterParameters>
                <asp:ControlParameter ControlID="ddlStatus" Name="Stauts" PropertyName="SelectedValue" />
            </FilterParameters>
            <SelectParameters>
                <asp:ControlParameter ControlID="Date1" Name="Date1" PropertyName="Text" />
                <asp:ControlParameter ControlID="Date2" Name="Date2" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="AddresserText" PropertyName="Text" ConvertEmptyStringToNull="False" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="Subject" PropertyName="Text" ConvertEmptyStringToNull="False" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="FileName" PropertyName="Text" ConvertEmptyStringToNull="False" />
            </SelectParameters>
        </asp:SqlDataSource>
        <dl class="dl form_bar">
            <dt>
                <asp:Label ID="lblTotal" runat="server"></asp:Label>
            </dt>
            <dd>
                从<asp:TextBox ID="Date1" runat="server" Width="80px" CssClass="border" OnInit="Date1_Init"></asp:TextBox>
                到<asp:TextBox ID="Date2" runat="server" Width="80px" CssClass="border" OnInit="Date2_Init"></asp:TextBox>               
                <asp:DropDownList ID="ddlStatus" runat="server" AutoPostBack="True" CssClass="border" OnInit="ddlStatus_Init"></asp:DropDownList>            
                <asp:Label ID="Label13" runat="server" Text="邮件主题、附件名称、发件人：" ToolTip="查询条件：邮件主题、附件名称、发件人"></asp:Label>
                <asp:TextBox ID="tbx_Keyword" runat="server" ToolTip="查询条件：邮件主题或发件人" Width="100px" CssClass="border"></asp:TextBox>
                <asp:Button ID="btnSearch" runat="server" Text="搜索" />
            </dd>
        </dl>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="Id,Subject" DataSourceID="SqlDataSource1" Width="100%" AllowPaging="True" PageSize="20" AllowSorting="True" CssClass="table" OnDataBound="GridView1_DataBound">
            <PagerTemplate>
                <dl class="dl">
                    <dt>
                        <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="True" CssClass="border" SelectedValue='<%# ((GridView)Container.Parent.Parent).PageSize %>' OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                            <asp:ListItem Value="10" Text="每页10条"></asp:ListItem>
                            <asp:ListItem Value="20" Text="每页20条"></asp:ListItem>
                            <asp:ListItem Value="50" Text="每页50条"></asp:ListItem>
                            <asp:ListItem Value="100" Text="每页100条"></asp:ListItem>
                        </asp:DropDownList>
                        <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="True" CssClass="border" SelectedValue='<%# ((GridView)Container.Parent.Parent).PageIndex %>' OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged"></asp:DropDownList>
                        <asp:LinkButton ID="btnFirst" runat="server" CausesValidation="False" CommandArgument="First" CommandName="Page" Text="首页"></asp:LinkButton>
                        <asp:LinkButton ID="btnPrev" runat="server" CausesValidation="False" CommandArgument="Prev" CommandName="Page" Text="上一页"></asp:LinkButton>
                        <asp:LinkButton ID="btnNext" runat="server" CausesValidation="False" CommandArgument="Next" CommandName="Page" Text="下一页"></asp:LinkButton>
                        <asp:LinkButton ID="btnLast" runat="server" CausesValidation="False" CommandArgument="Last" CommandName="Page" Text="尾页"></asp:LinkButton>
                    </dt>
                    <dd >
                        <asp:LinkButton ID="lbtReadAll" runat="server" ForeColor="Blue" OnClientClick="return confirm('您确定要批量设置选择的邮件为已读吗？');" OnClick="lbtReadAll_Click">批量已读</asp:LinkButton>
                        <asp:LinkButton ID="lbtSaveAll" runat="server" ForeColor="Green" OnClientClick="return confirm('您确定要批量归档选择的邮件吗？');" OnClick="lbtSaveAll_Click">批量归档</asp:LinkButton>
                        <asp:LinkButton ID="lbtDeleteAll" runat="server" ForeColor="Red" OnClientClick="return confirm('您确定要批量删除选择的邮件吗？');" OnClick="lbtDeleteAll_Click">批量删除</asp:LinkButton>
                    </dd>
                </dl>
            </PagerTemplate>
            <Columns>
                <asp:TemplateField HeaderImageUrl="~/Content/Images/web/icon16Read0.png">
                    <EditItemTemplate>
                        <asp:TextBox ID="TextBox3" runat="server"></asp:TextBox>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Image ID="Image2" runat="server" ImageUrl='<%# Eval("RuleRead").ToString().IndexOf("," + User.Identity.Name + ",") >= 0 ? "~/Content/Images/web/icon16Read1.png" : "~/Content/Images/web/icon16Read0.png" %>' />
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="20px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderImageUrl="~/Content/Images/web/icon16Attach.png">
                    <EditItemTemplate>
                        <asp:TextBox ID="TextBox2" runat="server"></asp:TextBox>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Image ID="Image1" runat="server" ImageUrl='<%# Eval("BodySize").ToString() == Eval("SumSize").ToString() ? "~/Content/Images/web/icon16Null.png" : "~/Content/Images/web/icon16Attach.png" %>' />
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="20px" />
                </asp:TemplateField>
                <asp:BoundField DataField="SendTime" HeaderText="发送时间" SortExpression="SendTime">
                    <ItemStyle Width="120px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="邮　件　主　题" SortExpression="Subject">
                    <ItemTemplate>
                        <asp:LinkButton ID="lbt_Subject" runat="server" OnClientClick='<%# "parent.addTab(\"MailView" + HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("Id"))) + "\", \"阅读：" + HttpUtility.JavaScriptStringEncode(Eval("Subject").ToString().Replace("\"", "\u0027\u0027")) + "\", \"OA/Mail/View.aspx?id=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(Convert.ToString(Eval("Id")))) + "\", \"\");return false;" %>' Text='<%# HttpUtility.HtmlEncode(Eval("Subject")) %>'></asp:LinkButton>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="AddresserText" HeaderText="发件人" SortExpression="AddresserText" />
                <asp:TemplateField HeaderText="大小" SortExpression="SumSize">
                    <EditItemTemplate>
                        <asp:TextBox ID="TextBox1" runat="server" Text='<%# Bind("SumSize") %>'></asp:TextBox>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="Label1" runat="server" Text='<%# Web.Lib.MaxUnit((int)Eval("SumSize")) %>'></asp:Label>
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="浏览" SortExpression="ViewAmount">
                    <EditItemTemplate>
                        <asp:Label ID="lblViewAmount" runat="server" ForeColor="Blue" Text='<%# Bind("ViewAmount") %>' onmouseover='<%# "parent.tip(window.frameElement.contentWindow, this, \"浏览者：" + HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("RuleReadText"))) + "\")" %>'></asp:Label>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="lblViewAmount" runat="server" ForeColor="Blue" Text='<%# Bind("ViewAmount") %>' onmouseover='<%# "parent.tip(window.frameElement.contentWindow, this, \"浏览者：" + HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("RuleReadText"))) + "\")" %>'></asp:Label>
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="回复" SortExpression="RevertAmount">
                    <EditItemTemplate>
                        <asp:Label ID="lblRevertAmount" runat="server" ForeColor="Blue" Text='<%# Bind("RevertAmount") %>' onmouseover='<%# "parent.tip(window.frameElement.contentWindow, this, \"回复者：" + HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("RuleWriteText"))) + "\")" %>'></asp:Label>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="lblRevertAmount" runat="server" ForeColor="Blue" Text='<%# Bind("RevertAmount") %>' onmouseover='<%# "parent.tip(window.frameElement.contentWindow, this, \"回复者：" + HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("RuleWriteText"))) + "\")" %>'></asp:Label>
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:BoundField DataField="ViewTime" HeaderText="最后浏览时间" SortExpression="ViewTime" Visible="False">
                    <ItemStyle Width="120px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="选择" ShowHeader="False">
                    <EditItemTemplate>
                        <asp:CheckBox ID="cbxCheck" runat="server" ToolTip="选择" />
                    </EditItemTemplate>
                    <HeaderTemplate>
                        <asp:CheckBox ID="cbxCheckAll" runat="server" onclick="CheckAll(this)" ToolTip="全选/全不选" />
                    </HeaderTemplate>
                    <ItemTemplate>
                        <asp:CheckBox ID="cbxCheck" runat="server" ToolTip="选择" />
                    </ItemTemplate>
                    <HeaderStyle Font-Bold="False" />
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
    </form>
</body>
</html>
