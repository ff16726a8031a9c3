<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List.aspx.cs" Inherits="Forum_List" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>留言板</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT Code, Name FROM Web_ForumKind WHERE Censor = 1 ORDER BY OrderNo, Code" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT Id, Subject, Body, Comment, AddresserText, SendTime FROM Web_Forum WHERE Censor = 1 ORDER BY OrderNo, Id DESC"
            InsertCommand="INSERT INTO Web_Forum (Kind, OrderNo, Censor, Subject, Body, Addresser, AddresserText, SendTime) VALUES (@Kind, '999', @Censor, @Subject, @Body, @Addresser, @AddresserText, GETDATE())">
            <InsertParameters>
                <asp:Parameter Name="Kind" /><asp:Parameter Name="Censor" /><asp:Parameter Name="Subject" /><asp:Parameter Name="Body" />
                <asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" />
            </InsertParameters>
        </asp:SqlDataSource>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" AutoGenerateColumns="false" AllowPaging="true" PageSize="10">
            <Columns>
                <asp:BoundField DataField="Subject" HeaderText="主题" />
                <asp:BoundField DataField="Body" HeaderText="内容" />
                <asp:BoundField DataField="AddresserText" HeaderText="留言人" />
                <asp:BoundField DataField="SendTime" HeaderText="时间" />
                <asp:TemplateField HeaderText="回复"><ItemTemplate><%# Eval("Comment") %></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DefaultMode="Insert"
            OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted">
            <InsertItemTemplate>
                <p>类别：<asp:DropDownList ID="ddlKind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' /></p>
                <p>主题：<asp:TextBox ID="tbxSubject" runat="server" Text='<%# Bind("Subject") %>' /></p>
                <p>内容：<asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /></p>
                <p>称呼：<asp:TextBox ID="tbxAddresserText" runat="server" Text='<%# Bind("AddresserText") %>' /></p>
                <asp:HiddenField ID="hdfAddresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="hdfAddresser_Init" />
                <p>验证码：<asp:TextBox ID="tbxCheckCode" runat="server" /> <img src="../Sys/ImageVerify.ashx" alt="验证码" /></p>
                <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="提交" />
            </InsertItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
