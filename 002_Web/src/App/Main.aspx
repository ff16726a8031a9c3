<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Main.aspx.cs" Inherits="Web.App.Main" %>
<%@ Register TagPrefix="oa" Namespace="ASP" Assembly="Web" %>
<%@ Register Src="~/App/OA/Lore/LoreItem.ascx" TagPrefix="oa" TagName="LoreItem" %>
<%@ Register Src="~/App/OA/Report/ReportItem.ascx" TagPrefix="oa" TagName="ReportItem" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <oa:app_oa_mail_mailitem_ascx ID="MailItem" runat="server" />
        <oa:LoreItem ID="LoreItem1" runat="server" />
        <oa:ReportItem ID="ReportItem1" runat="server" />
    </form>
</body>
</html>
