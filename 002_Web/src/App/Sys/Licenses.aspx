<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Licenses.aspx.cs" Inherits="Web.App.Sys.Licenses" ValidateRequest="false" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>注册码管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>密钥（RSA XML）：<br />
            <asp:TextBox ID="tbxKey" runat="server" TextMode="MultiLine" />
            <asp:HiddenField ID="hdfPublicKey" runat="server" OnInit="hdfPublicKey_Init" />
        </p>
        <p>
            <asp:Button ID="btnSaveKey" runat="server" Text="保存密钥" OnClick="btnSaveKey_Click" />
            <asp:Button ID="btnDeleteKey" runat="server" Text="删除密钥" OnClick="btnDeleteKey_Click" />
            <asp:Button ID="btnGetKey" runat="server" Text="获取密钥" OnClick="btnGetKey_Click" />
        </p>
        <p>产品名称：
            <asp:DropDownList ID="ddlProductCode" runat="server">
                <asp:ListItem Value="Web" Text="互联网应用开发平台" />
                <asp:ListItem Value="WebOA" Text="网络办公自动化软件" />
                <asp:ListItem Value="WebCRM" Text="客户进销存管理软件" />
                <asp:ListItem Value="WebHR" Text="人事和绩效管理软件" />
            </asp:DropDownList>
            版本：<asp:TextBox ID="tbxVersion" runat="server" />
            许可用户：
            <asp:DropDownList ID="ddlLicenses" runat="server">
                <asp:ListItem Value="3" Text="3用户" />
                <asp:ListItem Value="5" Text="5用户" />
                <asp:ListItem Value="10" Text="10用户" />
                <asp:ListItem Value="20" Text="20用户" />
                <asp:ListItem Value="50" Text="50用户" />
                <asp:ListItem Value="100" Text="100用户" />
                <asp:ListItem Value="0" Text="填写用户数" />
            </asp:DropDownList>
            <asp:TextBox ID="tbxLicenses" runat="server" />
            到期时间：<asp:TextBox ID="tbxExpiredDate" runat="server" />
        </p>
        <p>注册单位：<asp:TextBox ID="tbxRegName" runat="server" /></p>
        <p>注册代码：<br /><asp:TextBox ID="tbxRegCode" runat="server" TextMode="MultiLine" /></p>
        <p>
            <asp:Button ID="btnCreateCode" runat="server" Text="生成注册码" OnClick="btnCreateCode_Click" />
            <asp:Button ID="btnVerifyCode" runat="server" Text="验证注册码" OnClick="btnVerifyCode_Click" />
        </p>
        <asp:Literal ID="ltlTip" runat="server" />
    </form>
</body>
</html>
