<%@ WebHandler Class="Web.App.Web.Info.Adm.Upload" %>
