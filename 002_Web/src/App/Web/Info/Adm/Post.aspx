<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" CodeBehind="Post.aspx.cs" Inherits="Web.App.Web.Info.Adm.Post" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>信息</title>
    <script src="../../../Page.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Id, Kind, Team, Subject, Title, OrderNo, Censor, Body, Url, Source, Author, Addresser, AddresserText, SendTime, ViewAmount, (SELECT Name FROM Web_InfoKind WHERE Code = Web_Info.Kind) AS KindName, File0Name, File0Size, File1Name, File1Size, File2Name, File2Size, File3Name, File3Size, File4Name, File4Size, File5Name, File5Size, File6Name, File6Size, File7Name, File7Size, File8Name, File8Size, File9Name, File9Size FROM Web_Info WHERE Id = @Id"
            InsertCommand="INSERT INTO Web_Info (Subject, Title, Kind, Team, OrderNo, Censor, Body, Url, Source, Author, Addresser, AddresserText, SendTime) VALUES (@Subject, @Title, @Kind, @Team, @OrderNo, @Censor, @Body, @Url, @Source, @Author, @Addresser, @AddresserText, GETDATE())"
            UpdateCommand="UPDATE Web_Info SET Subject = @Subject, Title = @Title, Kind = @Kind, Team = @Team, OrderNo = @OrderNo, Censor = @Censor, Body = @Body, Url = @Url, Source = @Source, Author = @Author, Addresser = @Addresser, AddresserText = @AddresserText WHERE Id = @original_Id">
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
        <asp:HiddenField ID="hdfId" runat="server" ClientIDMode="Static" />
        <asp:HiddenField ID="hdfUser" runat="server" OnInit="hdfUser_Init" />
        <asp:HiddenField ID="hdfUserText" runat="server" OnInit="hdfUserText_Init" />
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id"
            OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated" OnDataBound="FormView1_DataBound">
            <ItemTemplate>
                <h3><%# HttpUtility.HtmlEncode(Eval("Subject")) %></h3>
                <p>类别：<%# Eval("KindName") %>　副标题：<%# HttpUtility.HtmlEncode(Eval("Title")) %>　来源：<%# HttpUtility.HtmlEncode(Eval("Source")) %>　作者：<%# HttpUtility.HtmlEncode(Eval("Author")) %>　发布者：<%# Eval("AddresserText") %>　时间：<%# Eval("SendTime") %>　审核：<%# Eval("Censor") %></p>
                <div><%# Eval("Body") %></div>
                <p>链接：<%# HttpUtility.HtmlEncode(Eval("Url")) %></p>
                <div id="Files"></div>
            </ItemTemplate>
            <EditItemTemplate>
                <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" ClientIDMode="Static" DataTextField="Name" DataValueField="Code" DataSource='<%# Web.Lib.MyCode("Web_InfoKind", "") %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
                    页面：<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="" Text="默认" /><asp:ListItem Value="View.aspx" /><asp:ListItem Value="Imgs.aspx" /></asp:DropDownList>
                    排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' />　<asp:CheckBox ID="cbx_Censor" runat="server" ClientIDMode="Static" Text="审核" Checked='<%# Bind("Censor") %>' /></p>
                <p>标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" />　副标题：<asp:TextBox ID="tbx_Title" runat="server" Text='<%# Bind("Title") %>' /></p>
                <p>来源：<asp:TextBox ID="tbx_Source" runat="server" Text='<%# Bind("Source") %>' />　作者：<asp:TextBox ID="tbx_Author" runat="server" Text='<%# Bind("Author") %>' />　链接：<asp:TextBox ID="tbx_Url" runat="server" Text='<%# Bind("Url") %>' /></p>
                <p><asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" />
                <asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
                <p>附件：<span id="Files"></span> <input type="file" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'ddl_Kind', '/Info/File.ashx')" /></p>
                <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
                <asp:Button ID="UpdateCancelButton" runat="server" Text="取消" CausesValidation="false" OnClick="UpdateCancelButton_Click" />
            </EditItemTemplate>
            <InsertItemTemplate>
                <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" ClientIDMode="Static" DataTextField="Name" DataValueField="Code" DataSource='<%# Web.Lib.MyCode("Web_InfoKind", "", "RuleWrite", User.Identity.Name, 1) %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
                    页面：<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="" Text="默认" /><asp:ListItem Value="View.aspx" /><asp:ListItem Value="Imgs.aspx" /></asp:DropDownList>
                    排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init" />　<asp:CheckBox ID="cbx_Censor" runat="server" ClientIDMode="Static" Text="审核" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" /></p>
                <p>标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" />　副标题：<asp:TextBox ID="tbx_Title" runat="server" Text='<%# Bind("Title") %>' /></p>
                <p>来源：<asp:TextBox ID="tbx_Source" runat="server" Text='<%# Bind("Source") %>' />　作者：<asp:TextBox ID="tbx_Author" runat="server" Text='<%# Bind("Author") %>' />　链接：<asp:TextBox ID="tbx_Url" runat="server" Text='<%# Bind("Url") %>' /></p>
                <p><asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" />
                <asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
                <p>附件：<span id="Files"></span> <input type="file" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'ddl_Kind', '/Info/File.ashx')" /></p>
                <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="发布" />
            </InsertItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
