<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List.aspx.cs" Inherits="Web.App.Web.Lore.Adm.List" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>知识管理</title>
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnSearch">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
            CancelSelectOnNullParameter="false" OnInit="SqlDataSource1_Init" OnSelected="SqlDataSource1_Selected"
            SelectCommand="SELECT Web_Lore.Id, Web_Lore.Subject, Web_Lore.Kind, Web_Lore.Censor, Web_Lore.Addresser, Web_Lore.AddresserText, Web_Lore.SendTime, Web_Lore.ViewAmount, Web_LoreKind.Name AS KindName FROM Web_Lore INNER JOIN Web_LoreKind ON Web_Lore.Kind = Web_LoreKind.Code WHERE (NOT (Web_Lore.Subject IS NULL)) AND (DATEDIFF(day, @Date1, Web_Lore.SendTime) >= 0) AND (DATEDIFF(day, @Date2, Web_Lore.SendTime) <= 0) AND (Web_Lore.Kind LIKE REPLACE(@Kind, '*', '%') + @Limit) AND (Web_Lore.Subject LIKE '%' + @Keyword + '%' OR Web_Lore.AddresserText LIKE '%' + @Keyword + '%')"
            DeleteCommand="DELETE FROM Web_Lore WHERE Id = @original_Id">
            <SelectParameters>
                <asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="Kind" ControlID="ddl_Kind" PropertyName="SelectedValue" DefaultValue="*" />
                <asp:ControlParameter Name="Limit" ControlID="cbl_Limit" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Keyword" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
            </SelectParameters>
            <DeleteParameters><asp:Parameter Name="original_Id" Type="Int32" /></DeleteParameters>
        </asp:SqlDataSource>
        <asp:HiddenField ID="hdfUser" runat="server" OnInit="hdfUser_Init" />
        <asp:HiddenField ID="hdfUserText" runat="server" OnInit="hdfUserText_Init" />
        <p>
            <asp:Label ID="lbl_Total" runat="server" />
            <a href="#" onclick="return parent.addTab('WebLorePost', '发布信息', 'Web/Lore/Adm/Post.aspx', '');">发布信息</a>
            从<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" />到<asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
            <asp:DropDownList ID="ddl_Kind" runat="server" AutoPostBack="true" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true"
                DataSource='<%# Web.Lib.MyCode("Web_LoreKind", "") %>' OnSelectedIndexChanged="CleanKeyword">
                <asp:ListItem Value="*" Text="*全部分类" />
            </asp:DropDownList>
            <asp:CheckBoxList ID="cbl_Limit" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
                <asp:ListItem Value="%" Text="包含子类" Selected="True" />
            </asp:CheckBoxList>
            <asp:Label ID="Label13" runat="server" Text="标题、发布者：" />
            <asp:TextBox ID="tbx_Keyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="搜索" />
        </p>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id,Subject" AutoGenerateColumns="false"
            AllowPaging="true" PageSize="20" OnDataBound="GridView1_DataBound">
            <Columns>
                <asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="Id" HeaderText="编号" />
                <asp:TemplateField HeaderText="标题"><ItemTemplate>
                    <a href="#" onclick='<%# "return parent.addTab(\"WebLoreRead" + Eval("Id") + "\", \"阅读\", \"Web/Lore/Adm/Post.aspx?mode=read&id=" + Eval("Id") + "\", \"\");" %>'><%# HttpUtility.HtmlEncode(Eval("Subject")) %></a>
                </ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="KindName" HeaderText="类别" />
                <asp:CheckBoxField DataField="Censor" HeaderText="审核" />
                <asp:BoundField DataField="AddresserText" HeaderText="发布者" />
                <asp:BoundField DataField="SendTime" HeaderText="发布时间" />
                <asp:BoundField DataField="ViewAmount" HeaderText="浏览" />
                <asp:TemplateField HeaderText="管理"><ItemTemplate>
                    <a href="#" onclick='<%# "return parent.addTab(\"WebLoreEdit" + Eval("Id") + "\", \"修改\", \"Web/Lore/Adm/Post.aspx?mode=edit&id=" + Eval("Id") + "\", \"\");" %>'>修改</a>
                </ItemTemplate></asp:TemplateField>
            </Columns>
            <PagerTemplate>
                <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" SelectedValue='<%# ((GridView)Container.Parent.Parent).PageSize %>' OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                    <asp:ListItem Value="10">每页10条</asp:ListItem><asp:ListItem Value="20">每页20条</asp:ListItem><asp:ListItem Value="50">每页50条</asp:ListItem>
                </asp:DropDownList>
                <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
                <asp:DropDownList ID="ddlMove" runat="server" AutoPostBack="true" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true"
                    DataSource='<%# Web.Lib.MyCode("Web_LoreKind", "") %>' OnSelectedIndexChanged="ddlMove_SelectedIndexChanged">
                    <asp:ListItem Value="" Text="移动选中信息到…" />
                </asp:DropDownList>
                <asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除选中信息" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('确定删除选中的信息吗？');" />
            </PagerTemplate>
        </asp:GridView>
    </form>
</body>
</html>
