<%@ WebHandler Class="Web.App.Web.Forum.Adm.Upload" %>
