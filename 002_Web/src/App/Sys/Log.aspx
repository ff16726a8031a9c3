<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Log.aspx.cs" Inherits="Web.App.Sys.Log" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>系统日志</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>
            <asp:Label ID="lbl_Total" runat="server" />
            日期：<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" /> 至 <asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
            <asp:DropDownList ID="ddl_Kind" runat="server">
                <asp:ListItem Value="" Text="全部日志" />
                <asp:ListItem Value="应用日志" Text="应用日志" />
                <asp:ListItem Value="系统日志" Text="系统日志" />
            </asp:DropDownList>
            <asp:TextBox ID="tbxKeyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="查询" />
            <asp:LinkButton ID="lbtDelete" runat="server" Text="删除当前条件下的全部日志" Enabled="false" OnInit="lbtDeleteAll_Init" OnClick="lbtDelete_Click" OnClientClick="return confirm('确定删除当前条件下的全部日志吗？');" />
        </p>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnSelected="SqlDataSource1_Selected"
            SelectCommand="SELECT Id, Kind, Subject, Url, Addresser, SendTime FROM system_Log WHERE DATEDIFF(day, @date1, SendTime) >= 0 AND DATEDIFF(day, @date2, SendTime) <= 0 AND Kind LIKE @kind + '%' AND Subject LIKE '%' + @keyword + '%' ORDER BY SendTime DESC, Id DESC">
            <SelectParameters>
                <asp:ControlParameter Name="date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="kind" ControlID="ddl_Kind" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="keyword" ControlID="tbxKeyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" AutoGenerateColumns="false" AllowPaging="true" PageSize="20" OnDataBound="GridView1_DataBound">
            <Columns>
                <asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="Kind" HeaderText="类别" />
                <asp:BoundField DataField="Subject" HeaderText="内容" />
                <asp:BoundField DataField="Url" HeaderText="地址" />
                <asp:BoundField DataField="Addresser" HeaderText="用户" />
                <asp:BoundField DataField="SendTime" HeaderText="时间" />
            </Columns>
            <PagerTemplate>
                <asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除选中" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('确定删除选中的日志吗？');" />
                每页<asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                    <asp:ListItem Value="20" /><asp:ListItem Value="50" /><asp:ListItem Value="100" />
                </asp:DropDownList>条
                <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
            </PagerTemplate>
        </asp:GridView>
    </form>
</body>
</html>
