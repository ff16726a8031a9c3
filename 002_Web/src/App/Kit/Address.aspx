<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Address.aspx.cs" Inherits="Web.App.Kit.Address" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
        <asp:HiddenField ID="hdf_Kind" runat="server" />
        <p>
            <asp:Label ID="lbl_Total" runat="server" />
            <asp:LinkButton ID="lbt_New" runat="server" Text="新建联系人" OnClientClick="return parent.addTab('KitAddressPost','新建联系人','Kit/AddressPost.aspx','')" />
        </p>
        <p>
            <asp:DropDownList ID="ddl_Kind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="CleanKeyword">
                <asp:ListItem Value="">全部分类</asp:ListItem>
            </asp:DropDownList>
            <asp:DropDownList ID="ddl_Team" runat="server" DataSourceID="SqlDataSource3" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="CleanKeyword">
                <asp:ListItem Value="">全部分组</asp:ListItem>
            </asp:DropDownList>
            <asp:TextBox ID="tbx_Keyword" runat="server" OnInit="tbx_Keyword_Init" />
            <asp:Button ID="btnSearch" runat="server" Text="搜索" />
            <asp:Button ID="btnSearch0" runat="server" Text="全部搜索" OnClick="btnSearch0_Click" />
        </p>
        <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT Code, Name FROM system_AddressKind WHERE Censor = 1 ORDER BY Code" />
        <asp:SqlDataSource ID="SqlDataSource3" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT Code, Name FROM system_AddressTeam WHERE Censor = 1 ORDER BY Code" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            OnInit="SqlDataSource1_Init" OnSelected="SqlDataSource1_Selected" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT system_Address.UserId, system_Address.TrueName, system_Address.CompanyName, system_Address.StationText, system_Address.MobilePhone, system_Address.Telephone, system_Address.PrivateEmail FROM system_Address WHERE ISNULL(system_Address.Kind, '') LIKE @Kind + '%' AND ISNULL(system_Address.Team, '') LIKE @Team + '%' AND (system_Address.TrueName LIKE '%' + @Keyword + '%' OR dbo.GetSpell(system_Address.TrueName) LIKE '%' + @Keyword + '%' OR ISNULL(system_Address.CompanyName, '') LIKE '%' + @Keyword + '%')"
            DeleteCommand="DELETE FROM system_Address WHERE UserId = @original_UserId">
            <SelectParameters>
                <asp:ControlParameter Name="Kind" ControlID="ddl_Kind" PropertyName="SelectedValue" Type="String" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Team" ControlID="ddl_Team" PropertyName="SelectedValue" Type="String" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Keyword" ControlID="tbx_Keyword" PropertyName="Text" Type="String" ConvertEmptyStringToNull="false" />
            </SelectParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_UserId" Type="Int32" />
            </DeleteParameters>
        </asp:SqlDataSource>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="UserId,TrueName" AutoGenerateColumns="false"
            AllowPaging="true" PageSize="20" OnDataBound="GridView1_DataBound">
            <Columns>
                <asp:TemplateField>
                    <ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="姓名">
                    <ItemTemplate><a href="#" onclick="return parent.addTab('KitAddressPost<%# Eval("UserId") %>','联系人','Kit/AddressPost.aspx?id=<%# Eval("UserId") %>','')"><%# HttpUtility.HtmlEncode(Eval("TrueName")) %></a></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="CompanyName" HeaderText="单位" />
                <asp:BoundField DataField="StationText" HeaderText="职务" />
                <asp:BoundField DataField="MobilePhone" HeaderText="手机" />
                <asp:BoundField DataField="Telephone" HeaderText="电话" />
                <asp:BoundField DataField="PrivateEmail" HeaderText="电子邮件" />
            </Columns>
            <PagerTemplate>
                <asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除所选" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('删除所选联系人？')" />
                <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                    <asp:ListItem Value="20">每页20条</asp:ListItem>
                    <asp:ListItem Value="50">每页50条</asp:ListItem>
                    <asp:ListItem Value="100">每页100条</asp:ListItem>
                </asp:DropDownList>
                <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
            </PagerTemplate>
        </asp:GridView>
    </form>
</body>
</html>
