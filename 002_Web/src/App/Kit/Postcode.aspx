<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Postcode.aspx.cs" Inherits="Web.App.Kit.Postcode" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnSelected="SqlDataSource1_Selected"
            SelectCommand="SELECT code, name, zip, tel FROM system_Region WHERE name LIKE '%' + @Keyword + '%' OR dbo.GetSpell(name) LIKE '%' + @Keyword + '%' OR zip LIKE '%' + @Keyword + '%' OR tel LIKE '%' + @Keyword + '%' ORDER BY code">
            <SelectParameters>
                <asp:ControlParameter Name="Keyword" ControlID="tbxKeyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
            </SelectParameters>
        </asp:SqlDataSource>
        <p>
            <asp:Label ID="lbl_Total" runat="server" />
            地区、邮编或区号 <asp:TextBox ID="tbxKeyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="查询" />
        </p>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="code" AutoGenerateColumns="false"
            AllowPaging="true" OnDataBound="GridView1_DataBound">
            <Columns>
                <asp:BoundField DataField="name" HeaderText="地区" />
                <asp:BoundField DataField="zip" HeaderText="邮政编码" />
                <asp:BoundField DataField="tel" HeaderText="电话区号" />
            </Columns>
            <PagerTemplate>
                <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                    <asp:ListItem Value="10">每页10条</asp:ListItem>
                    <asp:ListItem Value="20">每页20条</asp:ListItem>
                    <asp:ListItem Value="50">每页50条</asp:ListItem>
                </asp:DropDownList>
                <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
            </PagerTemplate>
        </asp:GridView>
    </form>
</body>
</html>
