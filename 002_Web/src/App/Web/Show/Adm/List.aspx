<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List.aspx.cs" Inherits="Web.App.Web.Show.Adm.List" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>展示管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdfUser" runat="server" OnInit="hdfUser_Init" /><asp:HiddenField ID="hdfUserText" runat="server" OnInit="hdfUserText_Init" />
        <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT Code, Name FROM Web_ShowKind ORDER BY Code" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnInit="SqlDataSource1_Init" OnSelected="SqlDataSource1_Selected" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Web_Show.Id, Web_Show.Subject, Web_Show.Kind, Web_ShowKind.Name AS KindName, Web_Show.AddresserText, Web_Show.SendTime, Web_Show.Censor, Web_Show.ViewAmount FROM Web_Show LEFT JOIN Web_ShowKind ON Web_Show.Kind = Web_ShowKind.Code WHERE Web_Show.Subject IS NOT NULL AND Web_Show.Kind LIKE @Kind + '%' AND DATEDIFF(day, @Date1, Web_Show.SendTime) >= 0 AND DATEDIFF(day, @Date2, Web_Show.SendTime) <= 0 AND (Web_Show.Subject LIKE '%' + @Keyword + '%' OR Web_Show.Body LIKE '%' + @Keyword + '%') AND (@Limit = '' OR ISNULL(Web_Show.Censor, 0) = 0)"
            DeleteCommand="DELETE FROM Web_Show WHERE Id = @original_Id">
            <SelectParameters>
                <asp:ControlParameter Name="Kind" ControlID="ddl_Kind" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="Keyword" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Limit" ControlID="cbl_Limit" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
            </SelectParameters>
            <DeleteParameters><asp:Parameter Name="original_Id" Type="Int32" /></DeleteParameters>
        </asp:SqlDataSource>
        <p>
            <asp:Label ID="lbl_Total" runat="server" />
            <a href="#" onclick="return parent.addTab('WebShowPost', '发布信息', 'Web/Show/Adm/Post.aspx', '');">发布信息</a>
            <asp:DropDownList ID="ddl_Kind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="CleanKeyword">
                <asp:ListItem Value="" Text="全部类别" />
            </asp:DropDownList>
            日期：<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" /> 至 <asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
            <asp:CheckBoxList ID="cbl_Limit" runat="server" RepeatLayout="Flow" RepeatDirection="Horizontal" AutoPostBack="true"><asp:ListItem Value="1" Text="只列未审核" /></asp:CheckBoxList>
            <asp:Label ID="Label13" runat="server" Text="关键字：" /><asp:TextBox ID="tbx_Keyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="查询" />
        </p>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id,Subject" AutoGenerateColumns="false" AllowPaging="true" PageSize="20" OnDataBound="GridView1_DataBound">
            <Columns>
                <asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="主题"><ItemTemplate><a href="#" onclick='<%# "return parent.addTab(\"WebShowRead" + Eval("Id") + "\", \"阅读\", \"Web/Show/Adm/Post.aspx?mode=read&id=" + Eval("Id") + "\", \"\");" %>'><%# HttpUtility.HtmlEncode(Eval("Subject")) %></a></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="KindName" HeaderText="类别" />
                <asp:BoundField DataField="AddresserText" HeaderText="发布人" />
                <asp:BoundField DataField="SendTime" HeaderText="时间" />
                <asp:CheckBoxField DataField="Censor" HeaderText="审核" />
                <asp:BoundField DataField="ViewAmount" HeaderText="浏览" />
                <asp:TemplateField><ItemTemplate><a href="#" onclick='<%# "return parent.addTab(\"WebShowEdit" + Eval("Id") + "\", \"修改\", \"Web/Show/Adm/Post.aspx?mode=edit&id=" + Eval("Id") + "\", \"\");" %>'>修改</a></ItemTemplate></asp:TemplateField>
            </Columns>
            <PagerTemplate>
                <asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除选中" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('确定删除选中的记录吗？');" />
                <asp:DropDownList ID="ddlMove" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="ddlMove_SelectedIndexChanged">
                    <asp:ListItem Value="" Text="移动选中到…" />
                </asp:DropDownList>
                每页<asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                    <asp:ListItem Value="20" /><asp:ListItem Value="50" /><asp:ListItem Value="100" />
                </asp:DropDownList>条
                <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
            </PagerTemplate>
        </asp:GridView>
    </form>
</body>
</html>
