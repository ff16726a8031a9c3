<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Imgs.aspx.cs" Inherits="Web.Show.Imgs" MasterPageFile="~/Help.Master" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Literal ID="ltlBody" runat="server" />
</asp:Content>
