<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Serve.aspx.cs" Inherits="Web.Serve.Serve" MasterPageFile="~/Help.Master" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Literal ID="ltlBody" runat="server" />
</asp:Content>
