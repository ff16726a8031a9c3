<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" CodeBehind="Post.aspx.cs" Inherits="Web.App.Web.News.Adm.Post" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>新闻</title>
    <script src="../../../Page.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdfId" runat="server" ClientIDMode="Static" />
        <asp:HiddenField ID="hdfUser" runat="server" OnInit="hdfUser_Init" />
        <asp:HiddenField ID="hdfUserText" runat="server" OnInit="hdfUserText_Init" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Web_News.Id, Web_News.Kind, Web_News.OrderNo, Web_News.Censor, Web_News.Subject, Web_News.Body, Web_News.Team, Web_News.Addresser, Web_News.AddresserText, Web_News.SendTime, Web_News.Title, Web_News.Url, Web_News.Source, Web_News.Author, Web_News.File0Name, Web_News.File0Size, Web_News.File1Name, Web_News.File1Size, Web_News.File2Name, Web_News.File2Size, Web_News.File3Name, Web_News.File3Size, Web_News.File4Name, Web_News.File4Size, Web_News.File5Name, Web_News.File5Size, Web_News.File6Name, Web_News.File6Size, Web_News.File7Name, Web_News.File7Size, Web_News.File8Name, Web_News.File8Size, Web_News.File9Name, Web_News.File9Size, Web_NewsKind.Name AS KindName FROM Web_News LEFT JOIN Web_NewsKind ON Web_News.Kind = Web_NewsKind.Code WHERE Web_News.Id = @Id"
            InsertCommand="INSERT INTO Web_News (Subject, Kind, Team, OrderNo, Censor, Body, Title, Url, Source, Author, Addresser, AddresserText) VALUES (@Subject, @Kind, @Team, @OrderNo, @Censor, @Body, @Title, @Url, @Source, @Author, @Addresser, @AddresserText)"
            UpdateCommand="UPDATE Web_News SET Subject = @Subject, Kind = @Kind, Team = @Team, OrderNo = @OrderNo, Censor = @Censor, Body = @Body, Title = @Title, Url = @Url, Source = @Source, Author = @Author, Addresser = @Addresser, AddresserText = @AddresserText WHERE Id = @original_Id">
            <SelectParameters><asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" /></SelectParameters>
            <InsertParameters><asp:Parameter Name="Subject" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="OrderNo" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Body" /><asp:Parameter Name="Title" /><asp:Parameter Name="Url" /><asp:Parameter Name="Source" /><asp:Parameter Name="Author" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /></InsertParameters>
            <UpdateParameters><asp:Parameter Name="Subject" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="OrderNo" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Body" /><asp:Parameter Name="Title" /><asp:Parameter Name="Url" /><asp:Parameter Name="Source" /><asp:Parameter Name="Author" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /><asp:Parameter Name="original_Id" Type="Int32" /></UpdateParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id"
            OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated" OnDataBound="FormView1_DataBound">
            <ItemTemplate>
                <h3><%# Server.HtmlEncode(Eval("Subject").ToString()) %></h3>
                <p><%# Server.HtmlEncode(Eval("Title").ToString()) %></p>
                <p>类别：<%# Eval("KindName") %>　链接页：<%# Eval("Team") %>　排序：<%# Eval("OrderNo") %>　发布：<%# Eval("Censor") %>　发布者：<%# Eval("AddresserText") %>　时间：<%# Eval("SendTime") %></p>
                <p>链接：<%# Eval("Url") %>　来源：<%# Eval("Source") %>　作者：<%# Eval("Author") %></p>
                <div><%# Eval("Body") %></div>
                <p id="Files"></p>
                <asp:Button ID="EditButton" runat="server" CommandName="Edit" Text="修改" />
            </ItemTemplate>
            <EditItemTemplate>
                    <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" ClientIDMode="Static" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" DataSource='<%# Web.Lib.MyCode("Web_NewsKind", "") %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init"><asp:ListItem Value="">选择分类</asp:ListItem></asp:DropDownList>　链接页：<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="">默认</asp:ListItem><asp:ListItem Value="View.aspx">View.aspx</asp:ListItem></asp:DropDownList></p>
                    <p>标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' /></p>
                    <p>副标题：<asp:TextBox ID="tbx_Title" runat="server" Text='<%# Bind("Title") %>' />　链接：<asp:TextBox ID="tbx_Url" runat="server" Text='<%# Bind("Url") %>' /></p>
                    <p>来源：<asp:TextBox ID="tbx_Source" runat="server" Text='<%# Bind("Source") %>' />　作者：<asp:TextBox ID="tbx_Author" runat="server" Text='<%# Bind("Author") %>' /></p>
                    <p>排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' />　<asp:CheckBox ID="cbx_Censor" runat="server" ClientIDMode="Static" Text="发布" Checked='<%# Bind("Censor") %>' /></p>
                    <p>内容：<br /><asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                    <p>附件：<span id="Files"></span> <input type="file" id="upFile" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'ddl_Kind', '/News/File.ashx')" /></p>
                    <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" /><asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
                    <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" /> <asp:Button ID="UpdateCancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" OnClick="UpdateCancelButton_Click" />
            </EditItemTemplate>
            <InsertItemTemplate>
                    <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" ClientIDMode="Static" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" DataSource='<%# Web.Lib.MyCode("Web_NewsKind", "") %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init"><asp:ListItem Value="">选择分类</asp:ListItem></asp:DropDownList>　链接页：<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="">默认</asp:ListItem><asp:ListItem Value="View.aspx">View.aspx</asp:ListItem></asp:DropDownList></p>
                    <p>标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" /></p>
                    <p>副标题：<asp:TextBox ID="tbx_Title" runat="server" Text='<%# Bind("Title") %>' />　链接：<asp:TextBox ID="tbx_Url" runat="server" Text='<%# Bind("Url") %>' /></p>
                    <p>来源：<asp:TextBox ID="tbx_Source" runat="server" Text='<%# Bind("Source") %>' />　作者：<asp:TextBox ID="tbx_Author" runat="server" Text='<%# Bind("Author") %>' /></p>
                    <p>排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init" />　<asp:CheckBox ID="cbx_Censor" runat="server" ClientIDMode="Static" Text="发布" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" /></p>
                    <p>内容：<br /><asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                    <p>附件：<span id="Files"></span> <input type="file" id="upFile" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'ddl_Kind', '/News/File.ashx')" /></p>
                    <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" /><asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
                    <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="保存" />
            </InsertItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
