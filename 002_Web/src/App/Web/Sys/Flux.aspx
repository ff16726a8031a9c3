<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Flux.aspx.cs" Inherits="Web.App.Web.Sys.Flux" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>访问统计</title>
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnSearch">
        <p>
            <asp:Label ID="TotalFlux" runat="server" />　<asp:Label ID="YearFlux" runat="server" />　<asp:Label ID="MonthFlux" runat="server" />　<asp:Label ID="StartDate" runat="server" /><br />
            <asp:Label ID="TodayFlux" runat="server" />　<asp:Label ID="YesterdayFlux" runat="server" />　<asp:Label ID="AvgFlux" runat="server" />　<asp:Label ID="MaxFlux" runat="server" />
        </p>
        <p>
            <asp:Label ID="lbl_Total" runat="server" />
            日期：<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" />
            <asp:Button ID="btnSearch" runat="server" Text="查询" />
        </p>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnSelected="SqlDataSource1_Selected"
            SelectCommand="SELECT Id, CreateTime, IP, TodayBrowse, PageUrl, RefUrl, OS, Browser, Language FROM system_FluxDetail WHERE DATEDIFF(day, @Date1, CreateTime) = 0 ORDER BY CreateTime DESC, Id DESC">
            <SelectParameters>
                <asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" AutoGenerateColumns="false" AllowPaging="true" PageSize="20" OnDataBound="GridView1_DataBound">
            <Columns>
                <asp:BoundField DataField="CreateTime" HeaderText="时间" />
                <asp:BoundField DataField="IP" HeaderText="IP" />
                <asp:BoundField DataField="TodayBrowse" HeaderText="当日浏览" />
                <asp:BoundField DataField="PageUrl" HeaderText="访问地址" />
                <asp:BoundField DataField="RefUrl" HeaderText="来源地址" />
                <asp:BoundField DataField="OS" HeaderText="操作系统" />
                <asp:BoundField DataField="Browser" HeaderText="浏览器" />
                <asp:BoundField DataField="Language" HeaderText="语言" />
            </Columns>
            <PagerTemplate>
                每页<asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" SelectedValue='<%# ((GridView)Container.Parent.Parent).PageSize %>' OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                    <asp:ListItem Value="10" /><asp:ListItem Value="20" /><asp:ListItem Value="50" /><asp:ListItem Value="100" />
                </asp:DropDownList>条
                <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
            </PagerTemplate>
        </asp:GridView>
    </form>
</body>
</html>
