<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.News.News" Title="" %>
