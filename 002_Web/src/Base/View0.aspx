<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="View0.aspx.cs" Inherits="Web.Base.View0" MasterPageFile="~/Help.Master" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Literal ID="ltlBody" runat="server" />
</asp:Content>
