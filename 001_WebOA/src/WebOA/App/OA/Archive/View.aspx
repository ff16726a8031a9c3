<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="WebOA.App.OA.Archive.View" EnableEventValidation="false" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../content/weboa.min.css" />
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnSearch" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT WebOA_Archive.Id, WebOA_Archive.Team, WebOA_Archive.Body, WebOA_Archive.Addresser, WebOA_Archive.AddresserText, WebOA_Archive.SendTime, WebOA_Archive.ViewAmount, WebOA_Archive.RuleReadText, (CASE WHEN ISNULL(WebOA_Archive.Subject,'') = '' THEN WebOA_Archive.File0Name ELSE WebOA_Archive.Subject END) AS File0Name, dbo.MaxUnit(WebOA_Archive.BodySize + WebOA_Archive.File0Size) AS File0Size, ISNULL(WebOA_Archive.Censor, 1) AS Censor, WebOA_Archive.Team, WebOA_ArchiveKind.RuleModify FROM WebOA_Archive INNER JOIN WebOA_ArchiveKind ON WebOA_Archive.Kind = WebOA_ArchiveKind.Code WHERE (WebOA_Archive.Kind = REPLACE(@Kind,'*',WebOA_Archive.Kind) AND WebOA_Archive.Subject LIKE '%' + @Subject + '%' OR WebOA_Archive.Kind = REPLACE(@Kind,'*',WebOA_Archive.Kind) AND WebOA_Archive.File0Name LIKE '%' + @File0Name + '%')"
            InsertCommand="INSERT INTO WebOA_File (Addresser,AddresserText,RuleManage,RuleManageText,Subject,Kind,File0,File0Name,File0Type,File0Size,Censor) SELECT
            Addresser,AddresserText,Addresser,AddresserText,Subject,@Kind,File0,File0Name,File0Type,File0Size,0 FROM WebOA_Archive WHERE Id = @original_Id"
            EnableViewState="False"
            DeleteCommand="DELETE WebOA_Archive WHERE ID = @original_Id AND Addresser = @Addresser"
            ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            OnSelected="SqlDataSource1_Selected" OnInit="SqlDataSource1_Init" OnDeleting="SqlDataSource1_Deleting">
            <DeleteParameters>
                <asp:Parameter Name="original_Id" />
                <asp:Parameter Name="Addresser" />
            </DeleteParameters>
            <InsertParameters>
                <asp:Parameter Name="original_Id" />
                <asp:Parameter Name="Kind" />
            </InsertParameters>
            <SelectParameters>
                <asp:ControlParameter ControlID="TreeView1" Name="Kind" PropertyName="SelectedValue" DefaultValue="" />
                <asp:ControlParameter ControlID="tbx_Keyword" ConvertEmptyStringToNull="False" Name="Subject" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="File0Name" PropertyName="Text" ConvertEmptyStringToNull="False" DefaultValue="" />
            </SelectParameters>
        </asp:SqlDataSource>
        <dl class="dl form_head">
            <dt class="pct25">
                &nbsp;全部共享的部门文档</dt>
            <dt class="vr1"></dt>
            <dt>
                &nbsp;<asp:Label ID="lbl_Total" runat="server"></asp:Label>
                <asp:Label ID="lby_result" runat="server" Text="没有找到文档" Visible="false"></asp:Label>
            <dt>
            </dt>
            <dd>
                    文件名：<asp:TextBox ID="tbx_Keyword" runat="server" ToolTip="查询条件：文件名" CssClass="border" ForeColor="Blue"></asp:TextBox>
                        <asp:Button ID="btnSearch" runat="server" Text="搜索" />
            </dd>
        </dl>
        <dl class="dl li" style="height:89%">
            <dt class="pct25" style="height:100%;overflow:auto">
                <asp:TreeView ID="TreeView1" runat="server" Font-Names="Arial" ShowLines="True" ExpandDepth="1" OnSelectedNodeChanged="TreeView1_SelectedNodeChanged">
                    <SelectedNodeStyle BackColor="#E0E0E0" />
                    <NodeStyle Font-Size="12px" ForeColor="Black" HorizontalPadding="10px" />
                    <Nodes>
                        <asp:TreeNode Text="*全部文档" Value="*" Target="*" SelectAction="SelectExpand"></asp:TreeNode>
                    </Nodes>
                </asp:TreeView>
                <asp:HiddenField ID="hdfKind" runat="server" />
            </dt>
            <dt class="vr1"></dt>
            <dt class="pct75">
                    <asp:GridView ID="GridView1" runat="server" AllowPaging="True" AutoGenerateColumns="False" DataKeyNames="Id,File0Name"
                        DataSourceID="SqlDataSource1" PageSize="20" Width="100%" AllowSorting="True" CssClass="table"
                        OnDataBound="GridView1_DataBound" OnRowDeleted="GridView1_RowDeleted">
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
                                        OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged">
                                    </asp:DropDownList>
                                    <asp:LinkButton ID="btnFirst" runat="server" CausesValidation="False" CommandArgument="First" CommandName="Page" Text="首页"></asp:LinkButton>
                                    <asp:LinkButton ID="btnPrev" runat="server" CausesValidation="False" CommandArgument="Prev" CommandName="Page" Text="上一页"></asp:LinkButton>
                                    <asp:LinkButton ID="btnNext" runat="server" CausesValidation="False" CommandArgument="Next" CommandName="Page" Text="下一页"></asp:LinkButton>
                                    <asp:LinkButton ID="btnLast" runat="server" CausesValidation="False" CommandArgument="Last" CommandName="Page" Text="尾页"></asp:LinkButton>
                                </dt>
                                <dd >
                                    <asp:DropDownList ID="ddlCopy" runat="server" AppendDataBoundItems="True" CssClass="border" AutoPostBack="True"
                                        DataTextField="Name" DataValueField="Code"
                                        DataSource=<%# WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage = '" + User.Identity.Name.Replace("'", "''") + "'") %>
                                        OnSelectedIndexChanged="ddlCopy_SelectedIndexChanged">
                                        <asp:ListItem Value="0">复制到我的个人文档…</asp:ListItem>
                                    </asp:DropDownList>
                                </dd>
                            </dl>
                        </PagerTemplate>
                        <PagerSettings PageButtonCount="50" />
                        <Columns>
                            <asp:TemplateField HeaderText="文 件 名 称" SortExpression="File0Name">
                                <ItemTemplate>
                                    <asp:HyperLink ID="hlkFile0Name" runat="server"
                                        NavigateUrl='<%# Convert.ToBoolean(Eval("Censor").ToString()) || !string.IsNullOrEmpty(Eval("Team").ToString()) ? "" : "File.ashx?id=" + Eval("id") + "&down=1" %>'
                                        Text='<%# System.Web.HttpUtility.HtmlEncode(Convert.ToString(Eval("File0Name"))) %>'></asp:HyperLink>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="大小" SortExpression="File0Size">
                                <EditItemTemplate>
                                    <asp:Label ID="Label1" runat="server" Text='<%# Eval("File0Size") %>'></asp:Label>
                                </EditItemTemplate>
                                <ItemTemplate>
                                    <asp:Label ID="Label14" runat="server" Text='<%# Eval("File0Size") %>'></asp:Label>
                                </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="40px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="操作">
                                <ItemTemplate>
                                <asp:LinkButton ID="lbtOP" runat="server"
                                    OnClientClick='<%# "parent.addTab(\"FilesPost" + Eval("Id") + "\",\"" + System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("File0Name"))) + "\", \"OA/Archive/Post.aspx?id=" + Eval("Id") + (Convert.ToBoolean(Eval("Censor")) || !Web.Lib.InRule(Eval("RuleModify").ToString(), User.Identity.Name, 0) ? "&op=0" : "") + "\", parent.window.path + \"/Plugins/eSheet/images/eSheet.png\");return false;" %>'
                                    Visible='<%# !string.IsNullOrEmpty(Eval("Team").ToString()) %>'
                                    Text='<%# !Convert.ToBoolean(Eval("Censor")) && Web.Lib.InRule(Eval("RuleModify").ToString(), User.Identity.Name, 0) ? "修改" : "阅读" %>'></asp:LinkButton>
                                <asp:LinkButton ID="lbtDel" runat="server" CommandName="delete" ForeColor="Red" Text="删除"
                                    OnClientClick="return confirm('您确定要删除当前文件吗？');"
                                    Visible='<%# Eval("Addresser").ToString() == User.Identity.Name %>'></asp:LinkButton>
                                </ItemTemplate>
                                <HeaderStyle Font-Bold="False" />
                                <ItemStyle HorizontalAlign="Center" Width="60px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="修改者" SortExpression="AddresserText">
                                <EditItemTemplate>
                                    <asp:Label ID="Label3" runat="server" Text='<%# Eval("AddresserText") %>'></asp:Label>
                                </EditItemTemplate>
                                <ItemTemplate>
                                    <asp:Label ID="Label15" runat="server" Text='<%# Eval("AddresserText") %>'></asp:Label>
                                </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="60px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="修改日期" SortExpression="SendTime">
                                <EditItemTemplate>
                                    <asp:Label ID="Label5" runat="server" Text='<%# Eval("SendTime", "{0:d}") %>'></asp:Label>
                                </EditItemTemplate>
                                <ItemTemplate>
                                    <asp:Label ID="Label6" runat="server" Text='<%# Bind("SendTime", "{0:d}") %>' ToolTip='<%# Bind("SendTime") %>'></asp:Label>
                                </ItemTemplate>
                                <ItemStyle Width="75px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="锁定" SortExpression="Censor">
                                <ItemTemplate>
                                    <asp:Label ID="lblCensor" runat="server"
                                        Text='<%# Convert.ToBoolean(Eval("Censor")) ? "√" : "×" %>'
                                        ToolTip='<%# "下载量：" + Eval("ViewAmount").ToString() + " 下载者：" + Eval("RuleReadText").ToString() %>'></asp:Label>
                                </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="30px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="选择">
                                <HeaderTemplate>
                                    <asp:CheckBox ID="cbxCheckAll" runat="server" onclick="CheckAll(this)" ToolTip="全选/全不选" />
                                </HeaderTemplate>
                                <ItemTemplate>
                                    <asp:CheckBox ID="cbxCheck" runat="server" ToolTip="选择" Enabled='<%# !Convert.ToBoolean(Eval("Censor").ToString()) %>' />
                                </ItemTemplate>
                                <ControlStyle ForeColor="Blue" />
                                <HeaderStyle Font-Bold="False" />
                                <ItemStyle Font-Bold="False" HorizontalAlign="Center" Width="20px" />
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
            </dt>
        </dl>
        <asp:Panel ID="Panel" runat="server" Width="100%">
        </asp:Panel>   
    </form>
</body>
</html>
