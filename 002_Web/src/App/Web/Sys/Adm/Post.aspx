<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" CodeBehind="Post.aspx.cs" Inherits="Web.App.Web.Sys.Adm.Post" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>页面</title>
    <script src="../../../Page.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdfId" runat="server" ClientIDMode="Static" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Web_Sys.Id, Web_Sys.Kind, Web_Sys.OrderNo, Web_Sys.Censor, Web_Sys.Subject, Web_Sys.Body, Web_Sys.Team, Web_Sys.Addresser, Web_Sys.AddresserText, Web_Sys.SendTime, Web_Sys.File0Name, Web_Sys.File0Size, Web_Sys.File1Name, Web_Sys.File1Size, Web_Sys.File2Name, Web_Sys.File2Size, Web_Sys.File3Name, Web_Sys.File3Size, Web_Sys.File4Name, Web_Sys.File4Size, Web_Sys.File5Name, Web_Sys.File5Size, Web_Sys.File6Name, Web_Sys.File6Size, Web_Sys.File7Name, Web_Sys.File7Size, Web_Sys.File8Name, Web_Sys.File8Size, Web_Sys.File9Name, Web_Sys.File9Size, Web_SysKind.Name AS KindName FROM Web_Sys LEFT JOIN Web_SysKind ON Web_Sys.Kind = Web_SysKind.Code WHERE Web_Sys.Id = @Id"
            InsertCommand="INSERT INTO Web_Sys (Subject, Kind, Team, OrderNo, Censor, Body, Addresser, AddresserText) VALUES (@Subject, @Kind, @Team, @OrderNo, @Censor, @Body, @Addresser, @AddresserText)"
            UpdateCommand="UPDATE Web_Sys SET Subject = @Subject, Kind = @Kind, Team = @Team, OrderNo = @OrderNo, Censor = @Censor, Body = @Body, Addresser = @Addresser, AddresserText = @AddresserText WHERE Id = @original_Id">
            <SelectParameters><asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" /></SelectParameters>
            <InsertParameters><asp:Parameter Name="Subject" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="OrderNo" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Body" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /></InsertParameters>
            <UpdateParameters><asp:Parameter Name="Subject" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="OrderNo" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Body" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /><asp:Parameter Name="original_Id" Type="Int32" /></UpdateParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id"
            OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated" OnDataBound="FormView1_DataBound">
            <ItemTemplate>
                <h3><%# Server.HtmlEncode(Eval("Subject").ToString()) %></h3>
                <p>类别：<%# Eval("KindName") %>　页头：<%# Eval("Team") %>　排序：<%# Eval("OrderNo") %>　发布：<%# Eval("Censor") %>　发布者：<%# Eval("AddresserText") %>　时间：<%# Eval("SendTime") %></p>
                <div><%# Eval("Body") %></div>
                <p id="Files"></p>
                <asp:Button ID="EditButton" runat="server" CommandName="Edit" Text="修改" />
            </ItemTemplate>
            <EditItemTemplate>
                    <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" ClientIDMode="Static" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" DataSource='<%# Web.Lib.MyCode("Web_SysKind", "") %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init"><asp:ListItem Value="">选择分类</asp:ListItem></asp:DropDownList>　页头：<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="">随机</asp:ListItem><asp:ListItem Value="A" /><asp:ListItem Value="B" /><asp:ListItem Value="C" /><asp:ListItem Value="D" /><asp:ListItem Value="E" /><asp:ListItem Value="F" /><asp:ListItem Value="G" /></asp:DropDownList></p>
                    <p>标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' /></p>
                    <p>排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' />　<asp:CheckBox ID="cbx_Censor" runat="server" ClientIDMode="Static" Text="发布" Checked='<%# Bind("Censor") %>' /></p>
                    <p>内容：<br /><asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                    <p>附件：<span id="Files"></span> <input type="file" id="upFile" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'ddl_Kind', '/Sys/File.ashx')" /></p>
                    <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" /><asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
                    <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" /> <asp:Button ID="UpdateCancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" OnClick="UpdateCancelButton_Click" />
            </EditItemTemplate>
            <InsertItemTemplate>
                    <p>类别：<asp:DropDownList ID="ddl_Kind" runat="server" ClientIDMode="Static" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" DataSource='<%# Web.Lib.MyCode("Web_SysKind", "") %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init"><asp:ListItem Value="">选择分类</asp:ListItem></asp:DropDownList>　页头：<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="">随机</asp:ListItem><asp:ListItem Value="A" /><asp:ListItem Value="B" /><asp:ListItem Value="C" /><asp:ListItem Value="D" /><asp:ListItem Value="E" /><asp:ListItem Value="F" /><asp:ListItem Value="G" /></asp:DropDownList></p>
                    <p>标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" /></p>
                    <p>排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init" />　<asp:CheckBox ID="cbx_Censor" runat="server" ClientIDMode="Static" Text="发布" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" /></p>
                    <p>内容：<br /><asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                    <p>附件：<span id="Files"></span> <input type="file" id="upFile" multiple="multiple" onchange="upload(this, 'Upload.ashx', 'hdfId', 'ddl_Kind', '/Sys/File.ashx')" /></p>
                    <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" /><asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
                    <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="保存" />
            </InsertItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
