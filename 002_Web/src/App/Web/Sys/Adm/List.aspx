<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List.aspx.cs" Inherits="Web.App.Web.Sys.Adm.List" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>页面管理</title>
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnSearch">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}" OnSelected="SqlDataSource1_Selected"
            SelectCommand="SELECT Web_Sys.Id, Web_Sys.OrderNo, Web_Sys.Subject, Web_Sys.Kind, Web_Sys.Censor, Web_Sys.Addresser, Web_Sys.AddresserText, Web_Sys.SendTime, Web_Sys.ViewAmount, Web_SysKind.Name AS KindName FROM Web_Sys INNER JOIN Web_SysKind ON Web_Sys.Kind = Web_SysKind.Code WHERE (NOT (Web_Sys.Subject IS NULL)) AND (DATEDIFF(day, @Date1, Web_Sys.SendTime) >= 0) AND (DATEDIFF(day, @Date2, Web_Sys.SendTime) <= 0) AND (Web_Sys.Kind LIKE REPLACE(@Kind, '*', '') + @Limit) AND (Web_Sys.Subject LIKE '%' + @Keyword + '%' OR Web_Sys.AddresserText LIKE '%' + @Keyword + '%') ORDER BY Web_Sys.Id DESC"
            DeleteCommand="DELETE FROM Web_Sys WHERE Id = @original_Id">
            <SelectParameters>
                <asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="Kind" ControlID="ddl_Kind" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Limit" ControlID="cbl_Limit" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Keyword" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
            </SelectParameters>
            <DeleteParameters><asp:Parameter Name="original_Id" Type="Int32" /></DeleteParameters>
        </asp:SqlDataSource>
        <p>
            <asp:Label ID="lbl_Total" runat="server" />
            从<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" />到<asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
            <asp:DropDownList ID="ddl_Kind" runat="server" AutoPostBack="true" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true"
                DataSource='<%# Web.Lib.MyCode("Web_SysKind", "") %>' OnSelectedIndexChanged="CleanKeyword">
                <asp:ListItem Value="*">*全部分类</asp:ListItem>
            </asp:DropDownList>
            <asp:CheckBoxList ID="cbl_Limit" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
                <asp:ListItem Selected="True" Value="%">包含子类</asp:ListItem>
            </asp:CheckBoxList>
            <asp:Label ID="Label13" runat="server" Text="标题、发布者：" />
            <asp:TextBox ID="tbx_Keyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="搜索" />
        </p>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id,Subject" AutoGenerateColumns="false" AllowPaging="true" PageSize="20" OnDataBound="GridView1_DataBound">
            <Columns>
                <asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="Id" HeaderText="编号" />
                <asp:BoundField DataField="OrderNo" HeaderText="序号" />
                <asp:TemplateField HeaderText="标题">
                    <ItemTemplate><a href='<%# "Post.aspx?mode=read&id=" + Eval("Id") %>' onclick='<%# "parent.addTab(\"SysRead" + Eval("Id") + "\", \"阅读\", \"Web/Sys/Adm/Post.aspx?mode=read&id=" + Eval("Id") + "\", \"\");return false;" %>'><%# Server.HtmlEncode(Eval("Subject").ToString()) %></a></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="KindName" HeaderText="类别" />
                <asp:CheckBoxField DataField="Censor" HeaderText="发布" />
                <asp:BoundField DataField="AddresserText" HeaderText="发布者" />
                <asp:BoundField DataField="SendTime" HeaderText="发布时间" />
                <asp:BoundField DataField="ViewAmount" HeaderText="浏览" />
                <asp:TemplateField HeaderText="管理">
                    <ItemTemplate><a href='<%# "Post.aspx?mode=edit&id=" + Eval("Id") %>' onclick='<%# "parent.addTab(\"SysEdit" + Eval("Id") + "\", \"修改\", \"Web/Sys/Adm/Post.aspx?mode=edit&id=" + Eval("Id") + "\", \"\");return false;" %>'>修改</a></ItemTemplate>
                </asp:TemplateField>
            </Columns>
            <PagerTemplate>
                每页<asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" SelectedValue='<%# ((GridView)Container.Parent.Parent).PageSize %>' OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                    <asp:ListItem Value="10" /><asp:ListItem Value="20" /><asp:ListItem Value="50" /><asp:ListItem Value="100" />
                </asp:DropDownList>条
                <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
                移动选中到<asp:DropDownList ID="ddlMove" runat="server" AutoPostBack="true" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true"
                    DataSource='<%# Web.Lib.MyCode("Web_SysKind", "") %>' OnSelectedIndexChanged="ddlMove_SelectedIndexChanged">
                    <asp:ListItem Value="">选择分类</asp:ListItem>
                </asp:DropDownList>
                <asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除选中" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('确定删除选中的信息吗？');" />
            </PagerTemplate>
        </asp:GridView>
        <p><a href="Post.aspx" onclick="parent.addTab('SysPost', '发布', 'Web/Sys/Adm/Post.aspx', '');return false;">发布</a></p>
    </form>
</body>
</html>
