<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Note.aspx.cs" Inherits="Web.App.Kit.Note" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>便签</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdfUser" runat="server" OnInit="hdfUser_Init" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT UserName, Note0, Note1, Note2, Note3, Note4, Note5, Note6, Note7, Note8, Note9 FROM system_UserDetail WHERE UserName = @UserName"
            UpdateCommand="UPDATE system_UserDetail SET Note0 = @Note0, Note1 = @Note1, Note2 = @Note2, Note3 = @Note3, Note4 = @Note4, Note5 = @Note5, Note6 = @Note6, Note7 = @Note7, Note8 = @Note8, Note9 = @Note9 WHERE UserName = @UserName">
            <SelectParameters>
                <asp:ControlParameter Name="UserName" ControlID="hdfUser" PropertyName="Value" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="UserName" DefaultMode="Edit">
            <EditItemTemplate>
                <p><asp:TextBox ID="Note0TextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Note0") %>' /></p>
                <p><asp:TextBox ID="Note1TextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Note1") %>' /></p>
                <p><asp:TextBox ID="Note2TextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Note2") %>' /></p>
                <p><asp:TextBox ID="Note3TextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Note3") %>' /></p>
                <p><asp:TextBox ID="Note4TextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Note4") %>' /></p>
                <p><asp:TextBox ID="Note5TextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Note5") %>' /></p>
                <p><asp:TextBox ID="Note6TextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Note6") %>' /></p>
                <p><asp:TextBox ID="Note7TextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Note7") %>' /></p>
                <p><asp:TextBox ID="Note8TextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Note8") %>' /></p>
                <p><asp:TextBox ID="Note9TextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Note9") %>' /></p>
                <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
            </EditItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
