<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AddressList.aspx.cs" Inherits="Web.App.Sys.AddressList" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>通讯录管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>
            <asp:Label ID="lbl_Total" runat="server" />
            <asp:DropDownList ID="ddl_Kind" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataSourceID="sdsKind" DataTextField="Name" DataValueField="Code" OnSelectedIndexChanged="CleanKeyword">
                <asp:ListItem Value="" Text="全部类别" />
            </asp:DropDownList>
            <asp:ImageButton ID="ibtKind" runat="server" AlternateText="类别" OnClientClick="parent.addTab('SysAddressKind','通讯录类别','Sys/AddressKind.aspx');return false;" />
            <asp:DropDownList ID="ddl_Team" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataSourceID="sdsTeam" DataTextField="Name" DataValueField="Code" OnSelectedIndexChanged="CleanKeyword">
                <asp:ListItem Value="" Text="全部分组" />
            </asp:DropDownList>
            <asp:ImageButton ID="ibtTeam" runat="server" AlternateText="分组" OnClientClick="parent.addTab('SysAddressTeam','通讯录分组','Sys/AddressTeam.aspx');return false;" />
            <asp:TextBox ID="tbx_Keyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="查询" OnClick="btn_Query_Click" />
            <asp:HiddenField ID="hdf_Kind" runat="server" />
        </p>
        <asp:SqlDataSource ID="sdsKind" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" SelectCommand="SELECT Code, Name FROM system_AddressKind ORDER BY Code" />
        <asp:SqlDataSource ID="sdsTeam" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" SelectCommand="SELECT Code, Name FROM system_AddressTeam ORDER BY Code" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnInit="SqlDataSource1_Init" OnSelected="SqlDataSource1_Selected"
            SelectCommand="SELECT system_Address.UserId, system_Address.TrueName, system_Address.CompanyName, system_Address.MobilePhone, system_Address.Telephone, system_Address.PrivateEmail, system_AddressKind.Name AS KindName, system_AddressTeam.Name AS TeamName FROM system_Address LEFT JOIN system_AddressKind ON system_Address.Kind = system_AddressKind.Code LEFT JOIN system_AddressTeam ON system_Address.Team = system_AddressTeam.Code WHERE ISNULL(system_Address.Kind, '') LIKE @Kind + '%' AND ISNULL(system_Address.Team, '') LIKE @Team + '%' AND (ISNULL(system_Address.TrueName, '') LIKE '%' + @Keyword + '%' OR ISNULL(system_Address.CompanyName, '') LIKE '%' + @Keyword + '%')">
            <SelectParameters>
                <asp:ControlParameter Name="Kind" ControlID="ddl_Kind" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Team" ControlID="ddl_Team" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Keyword" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="UserId" AutoGenerateColumns="false">
            <Columns>
                <%-- A template, not a HyperLinkField: the search binds the grid twice, and Mono's HyperLinkField keeps the first binding's column. --%>
                <asp:TemplateField HeaderText="姓名">
                    <ItemTemplate><asp:HyperLink ID="hlkTrueName" runat="server" Text='<%# Eval("TrueName") %>' NavigateUrl='<%# Eval("UserId", "../Kit/AddressPost.aspx?id={0}") %>' /></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="CompanyName" HeaderText="单位" />
                <asp:BoundField DataField="MobilePhone" HeaderText="手机" />
                <asp:BoundField DataField="Telephone" HeaderText="电话" />
                <asp:BoundField DataField="PrivateEmail" HeaderText="邮箱" />
                <asp:BoundField DataField="KindName" HeaderText="类别" />
                <asp:BoundField DataField="TeamName" HeaderText="分组" />
            </Columns>
        </asp:GridView>
        <asp:Label ID="lbl_SysMsg" runat="server" />
    </form>
</body>
</html>
