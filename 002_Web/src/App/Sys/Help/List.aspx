<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List.aspx.cs" Inherits="Web.App.Sys.Help.List" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>帮助文档</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>
            <asp:Label ID="lbl_Total" runat="server" />
            <asp:LinkButton ID="lbt_New" runat="server" Text="添加文档" OnClientClick="parent.addTab('SysHelpPost','添加帮助文档','Sys/Help/Post.aspx?kind='+document.getElementById('ddl_Kind').value);return false;" />
            <asp:DropDownList ID="ddl_Kind" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataSourceID="sdsKind" DataTextField="Name" DataValueField="Code" OnSelectedIndexChanged="CleanKeyword">
                <asp:ListItem Value="" Text="全部类别" />
            </asp:DropDownList>
            <asp:ImageButton ID="ibtKind" runat="server" AlternateText="类别" OnClientClick="parent.addTab('SysHelpKind','帮助类别','Sys/Help/Kind.aspx');return false;" />
            日期：<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" /> 至 <asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
            <asp:Label ID="Label13" runat="server" Text="标题：" /><asp:TextBox ID="tbx_Keyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="查询" />
        </p>
        <asp:SqlDataSource ID="sdsKind" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" SelectCommand="SELECT Code, Name FROM system_HelpKind ORDER BY Code" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}" OnSelected="SqlDataSource1_Selected"
            SelectCommand="SELECT system_Help.Id, system_Help.Subject, system_Help.Censor, system_Help.AddresserText, system_Help.SendTime, system_HelpKind.Name AS KindName FROM system_Help LEFT JOIN system_HelpKind ON system_Help.Kind = system_HelpKind.Code WHERE ISNULL(system_Help.Kind, '') LIKE @Kind + '%' AND system_Help.Subject LIKE '%' + @Keyword + '%' AND DATEDIFF(day, @Date1, system_Help.SendTime) >= 0 AND DATEDIFF(day, @Date2, system_Help.SendTime) <= 0 ORDER BY system_Help.Id DESC"
            DeleteCommand="DELETE FROM system_Help WHERE Id = @original_Id">
            <SelectParameters>
                <asp:ControlParameter Name="Kind" ControlID="ddl_Kind" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Keyword" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
            </SelectParameters>
            <DeleteParameters><asp:Parameter Name="original_Id" Type="Int32" /></DeleteParameters>
        </asp:SqlDataSource>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id,Subject" AutoGenerateColumns="false" AllowPaging="true" PageSize="20" OnDataBound="GridView1_DataBound">
            <Columns>
                <asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="标题"><ItemTemplate><a href="#" onclick="parent.addTab('SysHelpPost<%# Eval("Id") %>','帮助文档','Sys/Help/Post.aspx?mode=read&id=<%# Eval("Id") %>');return false;"><%# Eval("Subject") %></a></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="KindName" HeaderText="类别" />
                <asp:BoundField DataField="Censor" HeaderText="发布" />
                <asp:BoundField DataField="AddresserText" HeaderText="发布人" />
                <asp:BoundField DataField="SendTime" HeaderText="时间" />
                <asp:TemplateField><ItemTemplate><a href="#" onclick="parent.addTab('SysHelpPost<%# Eval("Id") %>','帮助文档','Sys/Help/Post.aspx?mode=edit&id=<%# Eval("Id") %>');return false;">修改</a></ItemTemplate></asp:TemplateField>
            </Columns>
            <PagerTemplate>
                <asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除选中" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('确定删除选中的文档吗？');" />
                <asp:DropDownList ID="ddlMove" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataSourceID="sdsKind" DataTextField="Name" DataValueField="Code" OnSelectedIndexChanged="ddlMove_SelectedIndexChanged">
                    <asp:ListItem Value="" Text="移动到…" />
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
