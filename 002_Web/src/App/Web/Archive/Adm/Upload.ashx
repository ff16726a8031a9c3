<%@ WebHandler Class="Web.App.Web.Archive.Adm.Upload" %>
