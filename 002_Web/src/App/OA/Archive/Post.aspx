<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Post.aspx.cs" Inherits="Web.App.OA.Archive.Post" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="pnlPost" runat="server">
            标题：<asp:TextBox ID="tbxSubject" runat="server" />
            文件：<asp:FileUpload ID="fupFile" runat="server" />
            <asp:Button ID="btnSave" runat="server" Text=" 保存 " OnClick="btnSave_Click" />
        </asp:Panel>
        <asp:Literal ID="ltlView" runat="server" />
    </form>
</body>
</html>
