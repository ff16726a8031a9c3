<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Imgs0.aspx.cs" Inherits="Web.Base.Imgs0" MasterPageFile="~/Help.Master" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Literal ID="ltlBody" runat="server" />
</asp:Content>
