<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Lore.aspx.cs" Inherits="Web.Lore.Lore" MasterPageFile="~/Help.Master" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Literal ID="ltlBody" runat="server" />
</asp:Content>
