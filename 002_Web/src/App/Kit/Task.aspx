<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Task.aspx.cs" Inherits="Web.App.Kit.Task" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
        <asp:HiddenField ID="hdf_UserName" runat="server" OnInit="hdf_UserName_Init" />
        <asp:HiddenField ID="hdf_YearMonth" runat="server" />
        <asp:Menu ID="Menu1" RenderingMode="Table" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
            <Items>
                <asp:MenuItem Text="我的任务" Value="0" Selected="true" />
                <asp:MenuItem Text="任务日历" Value="1" />
                <asp:MenuItem Text="共享给我的任务" Value="2" />
            </Items>
        </asp:Menu>
        <p><asp:Literal ID="ltlTip" runat="server" EnableViewState="false" /></p>
        <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
            <asp:View ID="View0" runat="server">
                <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnInit="SqlDataSource1_Init"
                    CancelSelectOnNullParameter="false" OldValuesParameterFormatString="original_{0}"
                    SelectCommand="SELECT Id, Name, Description, Cycle, BeginDate, EndDate, ContactName, OrderId, StationText, RuleWriteText, RuleReadText, DATEDIFF(day, GETDATE(), EndDate) AS Days FROM system_UserTask WHERE DATEDIFF(day, @Date1, EndDate) >= 0 AND DATEDIFF(day, @Date2, EndDate) <= 0 AND (@Keyword IS NULL OR Name LIKE '%' + @Keyword + '%' OR Description LIKE '%' + @Keyword + '%') AND (@Status = '全部' OR @Status = '待办任务' AND NOT(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成') OR @Status = '已办任务' AND (OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成') OR OrderId = @Status)"
                    InsertCommand="INSERT INTO system_UserTask (Name, Description, Cycle, BeginDate, EndDate, ContactId, ContactName, OrderId, Station, StationText, RuleWrite, RuleWriteText, RuleRead, RuleReadText) VALUES (@Name, @Description, @Cycle, @BeginDate, DATEADD(mm, CONVERT(INT, @Cycle), @BeginDate), @ContactId, @ContactName, @OrderId, @Station, @StationText, @RuleWrite, @RuleWriteText, @RuleRead, @RuleReadText)"
                    UpdateCommand="UPDATE system_UserTask SET Description = @Description, Cycle = @Cycle, EndDate = @EndDate WHERE Id = @original_Id"
                    DeleteCommand="DELETE FROM system_UserTask WHERE Id = @original_Id">
                    <SelectParameters>
                        <asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
                        <asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
                        <asp:ControlParameter Name="Keyword" ControlID="tbxKeyword" PropertyName="Text" />
                        <asp:ControlParameter Name="Status" ControlID="ddlStatus" PropertyName="SelectedValue" />
                    </SelectParameters>
                    <InsertParameters>
                        <asp:Parameter Name="Name" />
                        <asp:Parameter Name="Description" />
                        <asp:Parameter Name="Cycle" />
                        <asp:Parameter Name="BeginDate" Type="DateTime" />
                        <asp:Parameter Name="ContactId" />
                        <asp:Parameter Name="ContactName" />
                        <asp:Parameter Name="OrderId" />
                        <asp:Parameter Name="Station" />
                        <asp:Parameter Name="StationText" />
                        <asp:Parameter Name="RuleWrite" />
                        <asp:Parameter Name="RuleWriteText" />
                        <asp:Parameter Name="RuleRead" />
                        <asp:Parameter Name="RuleReadText" />
                    </InsertParameters>
                    <UpdateParameters>
                        <asp:Parameter Name="Description" />
                        <asp:Parameter Name="Cycle" />
                        <asp:Parameter Name="EndDate" Type="DateTime" />
                        <asp:Parameter Name="original_Id" Type="Int32" />
                    </UpdateParameters>
                    <DeleteParameters>
                        <asp:Parameter Name="original_Id" Type="Int32" />
                    </DeleteParameters>
                </asp:SqlDataSource>
                <p>
                    <asp:Label ID="lblTotal" runat="server" />
                    <asp:LinkButton ID="lbt_New" runat="server" Text="新建任务" />
                    截止日期 <asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" /> 至 <asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
                    <asp:DropDownList ID="ddlStatus" runat="server">
                        <asp:ListItem>待办任务</asp:ListItem>
                        <asp:ListItem>未开始</asp:ListItem>
                        <asp:ListItem>进行中</asp:ListItem>
                        <asp:ListItem>等他人</asp:ListItem>
                        <asp:ListItem>已推迟</asp:ListItem>
                        <asp:ListItem>已办任务</asp:ListItem>
                        <asp:ListItem>已放弃</asp:ListItem>
                        <asp:ListItem>已完成</asp:ListItem>
                        <asp:ListItem>全部</asp:ListItem>
                    </asp:DropDownList>
                    <asp:TextBox ID="tbxKeyword" runat="server" />
                    <asp:Button ID="btnSearch" runat="server" Text="查询" />
                </p>
                <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id,Name" AutoGenerateColumns="false"
                    AllowPaging="true" ShowFooter="true" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                    OnRowEditing="GridView1_RowEditing" OnRowCancelingEdit="GridView1_RowCancelingEdit" OnRowUpdated="GridView1_RowUpdated" OnRowDeleted="GridView1_RowDeleted">
                    <Columns>
                        <asp:TemplateField HeaderText="任务">
                            <ItemTemplate><%# Eval("Name") %></ItemTemplate>
                            <EditItemTemplate><%# Eval("Name") %></EditItemTemplate>
                            <FooterTemplate><asp:TextBox ID="tbxName" runat="server" OnInit="tbx_Name_Init" /></FooterTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="说明">
                            <ItemTemplate><%# Eval("Description") %></ItemTemplate>
                            <EditItemTemplate><asp:TextBox ID="tbxDescription" runat="server" Text='<%# Bind("Description") %>' OnInit="tbxDescription_Init" /></EditItemTemplate>
                            <FooterTemplate><asp:TextBox ID="tbxDescription" runat="server" OnInit="tbxDescription_Init" /></FooterTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="周期(月)">
                            <ItemTemplate><%# Eval("Cycle") %></ItemTemplate>
                            <EditItemTemplate>
                                <asp:DropDownList ID="ddlCycle" runat="server" SelectedValue='<%# Bind("Cycle") %>'>
                                    <asp:ListItem Value="0" Text="一次" /><asp:ListItem Value="1" Text="每月" /><asp:ListItem Value="3" Text="每季" /><asp:ListItem Value="6" Text="每半年" /><asp:ListItem Value="12" Text="每年" />
                                </asp:DropDownList>
                            </EditItemTemplate>
                            <FooterTemplate>
                                <asp:DropDownList ID="ddlCycle" runat="server">
                                    <asp:ListItem Value="0" Text="一次" /><asp:ListItem Value="1" Text="每月" /><asp:ListItem Value="3" Text="每季" /><asp:ListItem Value="6" Text="每半年" /><asp:ListItem Value="12" Text="每年" />
                                </asp:DropDownList>
                            </FooterTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="开始 / 截止">
                            <ItemTemplate><%# Eval("BeginDate", "{0:d}") %> / <%# Eval("EndDate", "{0:d}") %> (<%# Eval("Days") %>天)</ItemTemplate>
                            <EditItemTemplate>
                                <asp:TextBox ID="tbxBeginDate" runat="server" Text='<%# Eval("BeginDate", "{0:d}") %>' OnInit="Readonly_Init" />
                                <asp:TextBox ID="tbxEndDate" runat="server" Text='<%# Bind("EndDate", "{0:d}") %>' />
                            </EditItemTemplate>
                            <FooterTemplate><asp:TextBox ID="tbxBeginDate" runat="server" OnInit="Today_Init" /></FooterTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="联系人">
                            <ItemTemplate><%# Eval("ContactName") %></ItemTemplate>
                            <EditItemTemplate><%# Eval("ContactName") %></EditItemTemplate>
                            <FooterTemplate>
                                <asp:HiddenField ID="hdfContact" runat="server" />
                                <asp:TextBox ID="tbxContactName" runat="server" OnInit="tbxContactName_Init" />
                            </FooterTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="负责人">
                            <ItemTemplate><%# Eval("StationText") %></ItemTemplate>
                            <EditItemTemplate><%# Eval("StationText") %></EditItemTemplate>
                            <FooterTemplate>
                                <asp:HiddenField ID="hdfStation" runat="server" OnInit="hdfStation_Init" />
                                <asp:TextBox ID="tbxStation" runat="server" OnInit="tbxStation_Init" onfocus="parent.popup(window.frameElement.contentWindow,'选择负责人','com/SelectUser.aspx',[this.id.replace('tbxStation','hdfStation'),this.id]);return false;" />
                            </FooterTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="可修改 / 可查看">
                            <ItemTemplate><%# Eval("RuleWriteText") %> / <%# Eval("RuleReadText") %></ItemTemplate>
                            <EditItemTemplate><%# Eval("RuleWriteText") %> / <%# Eval("RuleReadText") %></EditItemTemplate>
                            <FooterTemplate>
                                <asp:HiddenField ID="hdfWrite" runat="server" />
                                <asp:TextBox ID="tbxWrite" runat="server" OnInit="SelectTip_Init" onfocus="parent.popup(window.frameElement.contentWindow,'选择可修改人','com/SelectUser.aspx',[this.id.replace('tbxWrite','hdfWrite'),this.id]);return false;" />
                                <asp:HiddenField ID="hdfRead" runat="server" />
                                <asp:TextBox ID="tbxRead" runat="server" OnInit="SelectTip_Init" onfocus="parent.popup(window.frameElement.contentWindow,'选择可查看人','com/SelectUser.aspx',[this.id.replace('tbxRead','hdfRead'),this.id]);return false;" />
                            </FooterTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="状态">
                            <ItemTemplate>
                                <asp:DropDownList ID="ddlOrderId" runat="server" AutoPostBack="true" SelectedValue='<%# Eval("OrderId") %>' OnSelectedIndexChanged="ddlOrderId_TextChanged">
                                    <asp:ListItem>未开始</asp:ListItem><asp:ListItem>进行中</asp:ListItem><asp:ListItem>等他人</asp:ListItem><asp:ListItem>已推迟</asp:ListItem><asp:ListItem>已放弃</asp:ListItem><asp:ListItem>已完成</asp:ListItem>
                                </asp:DropDownList>
                            </ItemTemplate>
                            <EditItemTemplate><%# Eval("OrderId") %></EditItemTemplate>
                            <FooterTemplate>
                                <asp:DropDownList ID="ddlOrderId" runat="server">
                                    <asp:ListItem>未开始</asp:ListItem><asp:ListItem>进行中</asp:ListItem><asp:ListItem>等他人</asp:ListItem><asp:ListItem>已推迟</asp:ListItem>
                                </asp:DropDownList>
                            </FooterTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField>
                            <ItemTemplate>
                                <asp:LinkButton ID="lbtEdit" runat="server" CommandName="Edit" Text="修改" />
                                <asp:LinkButton ID="lbtDelete" runat="server" CommandName="Delete" Text="删除" OnClientClick="return confirm('删除这项任务？');" />
                            </ItemTemplate>
                            <EditItemTemplate>
                                <asp:LinkButton ID="lbtUpdate" runat="server" CommandName="Update" Text="保存" />
                                <asp:LinkButton ID="lbtCancel" runat="server" CommandName="Cancel" Text="取消" />
                            </EditItemTemplate>
                            <FooterTemplate><asp:Button ID="btnSave" runat="server" Text="添加" OnClick="btnSave_Click" /></FooterTemplate>
                        </asp:TemplateField>
                    </Columns>
                    <EmptyDataTemplate>
                        任务 <asp:TextBox ID="tbxName" runat="server" OnInit="tbx_Name_Init" />
                        说明 <asp:TextBox ID="tbxDescription" runat="server" OnInit="tbxDescription_Init" />
                        <asp:DropDownList ID="ddlCycle" runat="server">
                            <asp:ListItem Value="0" Text="一次" /><asp:ListItem Value="1" Text="每月" /><asp:ListItem Value="3" Text="每季" /><asp:ListItem Value="6" Text="每半年" /><asp:ListItem Value="12" Text="每年" />
                        </asp:DropDownList>
                        开始 <asp:TextBox ID="tbxBeginDate" runat="server" OnInit="Today_Init" />
                        联系人 <asp:HiddenField ID="hdfContact" runat="server" /><asp:TextBox ID="tbxContactName" runat="server" OnInit="tbxContactName_Init" />
                        负责人 <asp:HiddenField ID="hdfStation" runat="server" OnInit="hdfStation_Init" /><asp:TextBox ID="tbxStation" runat="server" OnInit="tbxStation_Init" onfocus="parent.popup(window.frameElement.contentWindow,'选择负责人','com/SelectUser.aspx',[this.id.replace('tbxStation','hdfStation'),this.id]);return false;" />
                        可修改 <asp:HiddenField ID="hdfWrite" runat="server" /><asp:TextBox ID="tbxWrite" runat="server" OnInit="SelectTip_Init" onfocus="parent.popup(window.frameElement.contentWindow,'选择可修改人','com/SelectUser.aspx',[this.id.replace('tbxWrite','hdfWrite'),this.id]);return false;" />
                        可查看 <asp:HiddenField ID="hdfRead" runat="server" /><asp:TextBox ID="tbxRead" runat="server" OnInit="SelectTip_Init" onfocus="parent.popup(window.frameElement.contentWindow,'选择可查看人','com/SelectUser.aspx',[this.id.replace('tbxRead','hdfRead'),this.id]);return false;" />
                        <asp:DropDownList ID="ddlOrderId" runat="server">
                            <asp:ListItem>未开始</asp:ListItem><asp:ListItem>进行中</asp:ListItem><asp:ListItem>等他人</asp:ListItem><asp:ListItem>已推迟</asp:ListItem>
                        </asp:DropDownList>
                        <asp:Button ID="btnSave" runat="server" Text="添加" OnClick="btnSave_Click" />
                    </EmptyDataTemplate>
                    <PagerTemplate>
                        <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                            <asp:ListItem Value="10">每页10项</asp:ListItem><asp:ListItem Value="20">每页20项</asp:ListItem><asp:ListItem Value="50">每页50项</asp:ListItem>
                        </asp:DropDownList>
                        <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
                    </PagerTemplate>
                </asp:GridView>
            </asp:View>
            <asp:View ID="View1" runat="server">
                <asp:Calendar ID="Calendar1" runat="server" SelectionMode="None" OnInit="Calendar1_Init" OnDayRender="Calendar1_DayRender" OnVisibleMonthChanged="Calendar1_VisibleMonthChanged" />
            </asp:View>
            <asp:View ID="View2" runat="server">
                <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnInit="SqlDataSource2_Init" CancelSelectOnNullParameter="false"
                    SelectCommand="SELECT Id, Name, Description, Cycle, BeginDate, EndDate, ContactName, OrderId, StationText, DATEDIFF(day, GETDATE(), EndDate) AS Days FROM system_UserTask WHERE DATEDIFF(day, @Date1, EndDate) >= 0 AND DATEDIFF(day, @Date2, EndDate) <= 0 AND (@Keyword IS NULL OR Name LIKE '%' + @Keyword + '%' OR Description LIKE '%' + @Keyword + '%') AND (@Status = '全部' OR @Status = '待办任务' AND NOT(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成') OR @Status = '已办任务' AND (OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成') OR OrderId = @Status)">
                    <SelectParameters>
                        <asp:ControlParameter Name="Date1" ControlID="Date21" PropertyName="Text" Type="DateTime" />
                        <asp:ControlParameter Name="Date2" ControlID="Date22" PropertyName="Text" Type="DateTime" />
                        <asp:ControlParameter Name="Keyword" ControlID="tbxKeyword2" PropertyName="Text" />
                        <asp:ControlParameter Name="Status" ControlID="ddlStatus2" PropertyName="SelectedValue" />
                    </SelectParameters>
                </asp:SqlDataSource>
                <p>
                    <asp:Label ID="lblTotal2" runat="server" />
                    截止日期 <asp:TextBox ID="Date21" runat="server" OnInit="Date1_Init" /> 至 <asp:TextBox ID="Date22" runat="server" OnInit="Date2_Init" />
                    <asp:DropDownList ID="ddlStatus2" runat="server">
                        <asp:ListItem>待办任务</asp:ListItem>
                        <asp:ListItem>未开始</asp:ListItem>
                        <asp:ListItem>进行中</asp:ListItem>
                        <asp:ListItem>等他人</asp:ListItem>
                        <asp:ListItem>已推迟</asp:ListItem>
                        <asp:ListItem>已办任务</asp:ListItem>
                        <asp:ListItem>已放弃</asp:ListItem>
                        <asp:ListItem>已完成</asp:ListItem>
                        <asp:ListItem>全部</asp:ListItem>
                    </asp:DropDownList>
                    <asp:TextBox ID="tbxKeyword2" runat="server" />
                    <asp:Button ID="btnSearch0" runat="server" Text="查询" />
                </p>
                <asp:GridView ID="GridView2" runat="server" DataSourceID="SqlDataSource2" DataKeyNames="Id" AutoGenerateColumns="false" AllowPaging="true" OnDataBound="GridView2_DataBound">
                    <Columns>
                        <asp:BoundField DataField="Name" HeaderText="任务" />
                        <asp:BoundField DataField="Description" HeaderText="说明" />
                        <asp:BoundField DataField="Cycle" HeaderText="周期(月)" />
                        <asp:BoundField DataField="EndDate" HeaderText="截止" DataFormatString="{0:d}" />
                        <asp:BoundField DataField="Days" HeaderText="剩余天数" />
                        <asp:BoundField DataField="ContactName" HeaderText="联系人" />
                        <asp:BoundField DataField="StationText" HeaderText="负责人" />
                        <asp:BoundField DataField="OrderId" HeaderText="状态" />
                    </Columns>
                    <PagerTemplate>
                        <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                            <asp:ListItem Value="10">每页10项</asp:ListItem><asp:ListItem Value="20">每页20项</asp:ListItem><asp:ListItem Value="50">每页50项</asp:ListItem>
                        </asp:DropDownList>
                        <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
                    </PagerTemplate>
                </asp:GridView>
            </asp:View>
        </asp:MultiView>
        <asp:Panel ID="pnlDescription" runat="server">
            说明：<asp:TextBox ID="setDescription" runat="server" TextMode="MultiLine" OnInit="setDescription_Init" />
        </asp:Panel>
    </form>
    <script src="../Page.js"></script>
</body>
</html>
