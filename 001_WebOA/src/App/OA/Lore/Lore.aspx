<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.OA.Lore.Lore" Title="" %>
