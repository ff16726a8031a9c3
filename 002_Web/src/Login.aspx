<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="Web.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <asp:Literal ID="ltl_Notice" runat="server" />
            <p>用户名：<asp:TextBox ID="tbx_UserName" runat="server" /></p>
            <p>密　码：<asp:TextBox ID="tbx_Password" runat="server" TextMode="Password" /></p>
            <p>
                <asp:CheckBox ID="cbx_Remember" runat="server" Text="记住我" />
                <asp:CheckBox ID="cbx_Mobile" runat="server" Text="手机版" OnInit="cbx_Mobile_Init" />
            </p>
            <asp:ImageButton ID="ibtLogin" runat="server" AlternateText="登录" OnClick="ibtLogin_Click" />
            <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/Index.aspx" Text="网站首页" />
        </div>
    </form>
</body>
</html>
