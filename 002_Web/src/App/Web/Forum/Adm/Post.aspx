<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" CodeBehind="Post.aspx.cs" Inherits="Web.App.Web.Forum.Adm.Post" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>留言</title>
    <script src="../../../Page.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdfId" runat="server" />
        <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT Code, Name FROM Web_ForumKind ORDER BY Code" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Web_Forum.*, Web_ForumKind.Name AS KindName FROM Web_Forum LEFT JOIN Web_ForumKind ON Web_Forum.Kind = Web_ForumKind.Code WHERE Web_Forum.Id = @Id"
            InsertCommand="INSERT INTO Web_Forum (Kind, Subject, OrderNo, Censor, Body, Addresser, AddresserText, SendTime) VALUES (@Kind, @Subject, @OrderNo, @Censor, @Body, @Addresser, @AddresserText, GETDATE())"
            UpdateCommand="UPDATE Web_Forum SET Subject = @Subject, Kind = @Kind, OrderNo = @OrderNo, Censor = @Censor, Body = @Body, Addresser = @Addresser, AddresserText = @AddresserText WHERE Id = @original_Id">
            <SelectParameters><asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" /></SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="Kind" /><asp:Parameter Name="Subject" /><asp:Parameter Name="OrderNo" /><asp:Parameter Name="Censor" Type="Boolean" />
                <asp:Parameter Name="Body" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" />
            </InsertParameters>
            <UpdateParameters>
                <asp:Parameter Name="Subject" /><asp:Parameter Name="Kind" /><asp:Parameter Name="OrderNo" /><asp:Parameter Name="Censor" Type="Boolean" />
                <asp:Parameter Name="Body" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /><asp:Parameter Name="original_Id" Type="Int32" />
            </UpdateParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id"
            OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated" OnDataBound="FormView1_DataBound">
            <ItemTemplate>
                <h3><%# Eval("Subject") %></h3>
                <p>类别：<%# Eval("KindName") %>　发布人：<%# Eval("AddresserText") %>　时间：<%# Eval("SendTime") %>　审核：<%# Eval("Censor") %>　回复：<%# Eval("RevertAmount") %></p>
                <div><%# Eval("Body") %></div>
                <div id="Files"></div>
                <div><%# Eval("Comment") %></div>
                <p>回复：<asp:TextBox ID="tbxComment" runat="server" TextMode="MultiLine" /></p>
                <p><asp:CheckBox ID="cbxCensor" runat="server" Text="审核通过" Checked='<%# Eval("Censor") is bool && (bool)Eval("Censor") %>' />
                    <asp:Button ID="btnSubmit" runat="server" Text="回复" OnClick="btnSubmit_Click" />
                    <asp:Button ID="EditButton" runat="server" CommandName="Edit" Text="修改" /></p>
            </ItemTemplate>
            <EditItemTemplate>
                <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' />
                    排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' />
                    <asp:CheckBox ID="cbx_Censor" runat="server" Text="审核通过" Checked='<%# Bind("Censor") %>' /></p>
                <p>主题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' /></p>
                <p><asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' /><asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' />
                <p><span id="Files"></span> <input type="file" id="upFiles" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'FormView1_ddl_Kind', '/Forum/File.ashx')" /></p>
                <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
                <asp:Button ID="UpdateCancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" OnClick="UpdateCancelButton_Click" />
            </EditItemTemplate>
            <InsertItemTemplate>
                <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
                    排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init" />
                    <asp:CheckBox ID="cbx_Censor" runat="server" Text="审核通过" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" /></p>
                <p>主题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" /></p>
                <p><asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" /><asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
                <p><span id="Files"></span> <input type="file" id="upFiles" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'FormView1_ddl_Kind', '/Forum/File.ashx')" /></p>
                <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="发布" />
            </InsertItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
