<%@ WebHandler Language="C#" Class="Web.App.Web.News.Adm.Upload" %>
