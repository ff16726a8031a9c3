<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Web.App.Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
    <style>
        body { margin: 0; display: flex; height: 100vh; }
        #menu { width: 200px; overflow: auto; border-right: 1px solid #ccc; }
        #main { flex: 1; display: flex; flex-direction: column; }
        #tabs span { display: inline-block; padding: 2px 6px; border: 1px solid #ccc; }
        #tabs span.active { background: #def; }
        #frames { flex: 1; position: relative; }
        #frames iframe, #popup iframe { border: 0; width: 100%; height: 100%; }
        #frames iframe { position: absolute; }
        #popup { display: none; position: fixed; left: 10%; top: 10%; width: 80%; height: 80%; background: #fff; border: 1px solid #888; }
    </style>
</head>
<body>
    <div id="menu">
        <p><asp:Literal ID="ltlUser" runat="server" /> <a href="#" id="signout">退出</a></p>
        <ul id="apps"><asp:Literal ID="ltlMenu" runat="server" /></ul>
    </div>
    <div id="main"><div id="tabs"></div><div id="frames"></div></div>
    <div id="popup"><b id="popupTitle"></b> <a href="#" onclick="return closePopup()">×</a><iframe id="popupFrame"></iframe></div>
    <script src="Default.js"></script>
</body>
</html>
