<%@ WebHandler Language="C#" Class="Web.App.Web.Sys.Adm.Upload" %>
