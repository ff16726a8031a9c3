<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List1.aspx.cs" Inherits="Web.Base.List1" MasterPageFile="~/Help.Master" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Literal ID="ltlBody" runat="server" />
</asp:Content>
