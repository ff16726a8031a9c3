<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" CodeBehind="Post.aspx.cs" Inherits="Web.App.Web.Show.Adm.Post" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>展示</title>
    <script src="../../../Page.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdfId" runat="server" />
        <asp:HiddenField ID="hdfUser" runat="server" OnInit="hdfUser_Init" /><asp:HiddenField ID="hdfUserText" runat="server" OnInit="hdfUserText_Init" />
        <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT Code, Name FROM Web_ShowKind ORDER BY Code" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Web_Show.*, Web_ShowKind.Name AS KindName FROM Web_Show LEFT JOIN Web_ShowKind ON Web_Show.Kind = Web_ShowKind.Code WHERE Web_Show.Id = @Id"
            InsertCommand="INSERT INTO Web_Show (Subject, Title, Kind, Team, OrderNo, Censor, Body, Url, Source, Author, Addresser, AddresserText, SendTime) VALUES (@Subject, @Title, @Kind, @Team, @OrderNo, @Censor, @Body, @Url, @Source, @Author, @Addresser, @AddresserText, GETDATE())"
            UpdateCommand="UPDATE Web_Show SET Subject = @Subject, Title = @Title, Kind = @Kind, Team = @Team, OrderNo = @OrderNo, Censor = @Censor, Body = @Body, Url = @Url, Source = @Source, Author = @Author, Addresser = @Addresser, AddresserText = @AddresserText WHERE Id = @original_Id">
            <SelectParameters><asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" /></SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="Subject" /><asp:Parameter Name="Title" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Body" /><asp:Parameter Name="Url" /><asp:Parameter Name="Source" /><asp:Parameter Name="Author" />
                <asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" />
            </InsertParameters>
            <UpdateParameters>
                <asp:Parameter Name="Subject" /><asp:Parameter Name="Title" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Body" /><asp:Parameter Name="Url" /><asp:Parameter Name="Source" /><asp:Parameter Name="Author" />
                <asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /><asp:Parameter Name="original_Id" Type="Int32" />
            </UpdateParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id"
            OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated" OnDataBound="FormView1_DataBound">
            <ItemTemplate>
                <h3><%# Eval("Subject") %></h3>
                <p><%# Eval("Title") %></p>
                <p>类别：<%# Eval("KindName") %>　页面：<%# Eval("Team") %>　来源：<%# Eval("Source") %>　作者：<%# Eval("Author") %>　链接：<%# Eval("Url") %></p>
                <p>发布人：<%# Eval("AddresserText") %>　时间：<%# Eval("SendTime") %>　审核：<%# Eval("Censor") %>　排序：<%# Eval("OrderNo") %></p>
                <div><%# Eval("Body") %></div>
                <div id="Files"></div>
                <asp:Button ID="EditButton" runat="server" CommandName="Edit" Text="修改" />
            </ItemTemplate>
            <EditItemTemplate>
                <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
                    页面：<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="" Text="默认" /><asp:ListItem Value="View.aspx" Text="View.aspx" /></asp:DropDownList>
                    排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' />
                    <asp:CheckBox ID="cbx_Censor" runat="server" Text="审核通过" Checked='<%# Bind("Censor") %>' /></p>
                <p>主题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' /></p>
                <p>副题：<asp:TextBox ID="tbx_Title" runat="server" Text='<%# Bind("Title") %>' /></p>
                <p>链接：<asp:TextBox ID="tbx_Url" runat="server" Text='<%# Bind("Url") %>' />　来源：<asp:TextBox ID="tbx_Source" runat="server" Text='<%# Bind("Source") %>' />　作者：<asp:TextBox ID="tbx_Author" runat="server" Text='<%# Bind("Author") %>' /></p>
                <p><asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' /><asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' />
                <p><span id="Files"></span> <input type="file" id="upFiles" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'FormView1_ddl_Kind', '/Show/File.ashx')" /></p>
                <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
                <asp:Button ID="UpdateCancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" OnClick="UpdateCancelButton_Click" />
            </EditItemTemplate>
            <InsertItemTemplate>
                <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
                    页面：<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="" Text="默认" /><asp:ListItem Value="View.aspx" Text="View.aspx" /></asp:DropDownList>
                    排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init" />
                    <asp:CheckBox ID="cbx_Censor" runat="server" Text="审核通过" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" /></p>
                <p>主题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" /></p>
                <p>副题：<asp:TextBox ID="tbx_Title" runat="server" Text='<%# Bind("Title") %>' /></p>
                <p>链接：<asp:TextBox ID="tbx_Url" runat="server" Text='<%# Bind("Url") %>' />　来源：<asp:TextBox ID="tbx_Source" runat="server" Text='<%# Bind("Source") %>' />　作者：<asp:TextBox ID="tbx_Author" runat="server" Text='<%# Bind("Author") %>' /></p>
                <p><asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" /><asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
                <p><span id="Files"></span> <input type="file" id="upFiles" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'FormView1_ddl_Kind', '/Show/File.ashx')" /></p>
                <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="发布" />
            </InsertItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
