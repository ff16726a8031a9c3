<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Flux.ascx.cs" Inherits="Web.Flux" %>
<asp:Literal ID="ltl_Counter" runat="server" />
