<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List.aspx.cs" Inherits="Sys_List" MasterPageFile="~/Help.Master" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p>
        <asp:TextBox ID="tbxKey" runat="server" />
        <asp:Button ID="btnSubmit" runat="server" Text="搜索" OnClick="btnSubmit_Click" />
        <asp:Label ID="lgl_Msg" runat="server" />
    </p>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnSelected="SqlDataSource1_Selected"
        SelectCommand="SELECT 'News/View.aspx' AS Page, Id, Kind, Subject, SendTime FROM Web_News WHERE Censor = 1 AND Subject LIKE '%' + @key + '%'
            UNION ALL SELECT 'Info/View.aspx', Id, Kind, Subject, SendTime FROM Web_Info WHERE Censor = 1 AND Subject LIKE '%' + @key + '%'
            UNION ALL SELECT 'Lore/view.aspx', Id, Kind, Subject, SendTime FROM Web_Lore WHERE Censor = 1 AND Subject LIKE '%' + @key + '%'
            UNION ALL SELECT 'Archive/View.aspx', Id, Kind, Subject, SendTime FROM Web_Archive WHERE Censor = 1 AND Subject LIKE '%' + @key + '%'
            UNION ALL SELECT 'Base/View.aspx', Id, Kind, Subject, SendTime FROM Web_Base WHERE Censor = 1 AND Subject LIKE '%' + @key + '%'
            UNION ALL SELECT 'Serve/View.aspx', Id, Kind, Subject, SendTime FROM Web_Serve WHERE Censor = 1 AND Subject LIKE '%' + @key + '%'
            UNION ALL SELECT 'Show/View.aspx', Id, Kind, Subject, SendTime FROM Web_Show WHERE Censor = 1 AND Subject LIKE '%' + @key + '%'
            UNION ALL SELECT 'Forum/View.aspx', Id, Kind, Subject, SendTime FROM Web_Forum WHERE Censor = 1 AND Subject LIKE '%' + @key + '%'
            ORDER BY SendTime DESC">
        <SelectParameters>
            <asp:QueryStringParameter Name="key" QueryStringField="key" Type="String" />
        </SelectParameters>
    </asp:SqlDataSource>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" AutoGenerateColumns="false" AllowPaging="true" PageSize="20">
        <Columns>
            <asp:TemplateField HeaderText="标题">
                <ItemTemplate><a href='<%# "../" + Eval("Page") + "?kind=" + Server.UrlEncode(Eval("Kind").ToString()) + "&id=" + Eval("Id") %>' target="_blank"><%# Server.HtmlEncode(Eval("Subject").ToString()) %></a></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="SendTime" HeaderText="时间" />
        </Columns>
        <PagerTemplate>
            每页<asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" SelectedValue='<%# ((GridView)Container.Parent.Parent).PageSize %>' OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                <asp:ListItem Value="10" /><asp:ListItem Value="20" /><asp:ListItem Value="50" /><asp:ListItem Value="100" />
            </asp:DropDownList>条
            <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
        </PagerTemplate>
    </asp:GridView>
</asp:Content>
