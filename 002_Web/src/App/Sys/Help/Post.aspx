<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" CodeBehind="Post.aspx.cs" Inherits="Web.App.Sys.Help.Post" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>帮助文档</title>
    <script src="../../Page.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdfId" runat="server" />
        <asp:HiddenField ID="hdfUser" runat="server" OnInit="hdfUser_Init" />
        <asp:HiddenField ID="hdfUserText" runat="server" OnInit="hdfUserText_Init" />
        <asp:SqlDataSource ID="sdsKind" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" SelectCommand="SELECT Code, Name FROM system_HelpKind ORDER BY Code" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT system_Help.*, system_HelpKind.Name AS KindName FROM system_Help LEFT JOIN system_HelpKind ON system_Help.Kind = system_HelpKind.Code WHERE system_Help.Id = @Id"
            InsertCommand="INSERT INTO system_Help (Kind, Team, Subject, Title, OrderNo, Censor, Body, Url, Source, Author, Addresser, AddresserText, SendTime) VALUES (@Kind, @Team, @Subject, @Title, @OrderNo, @Censor, @Body, @Url, @Source, @Author, @Addresser, @AddresserText, GETDATE())"
            UpdateCommand="UPDATE system_Help SET Subject = @Subject, Title = @Title, Kind = @Kind, Team = @Team, OrderNo = @OrderNo, Censor = @Censor, Body = @Body, Url = @Url, Source = @Source, Author = @Author, Addresser = @Addresser, AddresserText = @AddresserText WHERE Id = @original_Id">
            <SelectParameters><asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" /></SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="Subject" /><asp:Parameter Name="Title" />
                <asp:Parameter Name="OrderNo" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Body" /><asp:Parameter Name="Url" />
                <asp:Parameter Name="Source" /><asp:Parameter Name="Author" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" />
            </InsertParameters>
            <UpdateParameters>
                <asp:Parameter Name="Subject" /><asp:Parameter Name="Title" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" />
                <asp:Parameter Name="OrderNo" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Body" /><asp:Parameter Name="Url" />
                <asp:Parameter Name="Source" /><asp:Parameter Name="Author" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" />
                <asp:Parameter Name="original_Id" Type="Int32" />
            </UpdateParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id"
            OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated" OnDataBound="FormView1_DataBound">
            <ItemTemplate>
                <h3><%# Eval("Subject") %></h3>
                <p><%# Eval("Title") %></p>
                <p>类别：<%# Eval("KindName") %>　来源：<%# Eval("Source") %>　作者：<%# Eval("Author") %>　发布人：<%# Eval("AddresserText") %>　时间：<%# Eval("SendTime") %></p>
                <div><%# Eval("Body") %></div>
                <p>链接：<%# Eval("Url") %></p>
                <div id="Files"></div>
                <asp:Button ID="EditButton" runat="server" CommandName="Edit" Text="修改" />
            </ItemTemplate>
            <EditItemTemplate>
                <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" ClientIDMode="Static" DataSourceID="sdsKind" DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
                   分组：<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="" Text="无" /></asp:DropDownList></p>
                <p>标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' /></p>
                <p>副标题：<asp:TextBox ID="tbx_Title" runat="server" Text='<%# Bind("Title") %>' /></p>
                <p>排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' />
                   <asp:CheckBox ID="cbx_Censor" runat="server" ClientIDMode="Static" Text="发布" Checked='<%# Bind("Censor") %>' /></p>
                <p>内容：<asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                <p>链接：<asp:TextBox ID="tbx_Url" runat="server" Text='<%# Bind("Url") %>' />
                   来源：<asp:TextBox ID="tbx_Source" runat="server" Text='<%# Bind("Source") %>' />
                   作者：<asp:TextBox ID="tbx_Author" runat="server" Text='<%# Bind("Author") %>' /></p>
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' />
                <asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' />
                <p>附件：<input type="file" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'ddl_Kind', '/Help/File.ashx')" /></p>
                <div id="Files"></div>
                <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
                <asp:Button ID="UpdateCancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" OnClick="UpdateCancelButton_Click" />
            </EditItemTemplate>
            <InsertItemTemplate>
                <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" ClientIDMode="Static" DataSourceID="sdsKind" DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
                   分组：<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="" Text="无" /></asp:DropDownList></p>
                <p>标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" /></p>
                <p>副标题：<asp:TextBox ID="tbx_Title" runat="server" Text='<%# Bind("Title") %>' /></p>
                <p>排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init" />
                   <asp:CheckBox ID="cbx_Censor" runat="server" ClientIDMode="Static" Text="发布" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" /></p>
                <p>内容：<asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                <p>链接：<asp:TextBox ID="tbx_Url" runat="server" Text='<%# Bind("Url") %>' />
                   来源：<asp:TextBox ID="tbx_Source" runat="server" Text='<%# Bind("Source") %>' />
                   作者：<asp:TextBox ID="tbx_Author" runat="server" Text='<%# Bind("Author") %>' /></p>
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" />
                <asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
                <p>附件：<input type="file" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'ddl_Kind', '/Help/File.ashx')" /></p>
                <div id="Files"></div>
                <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="保存" />
            </InsertItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
