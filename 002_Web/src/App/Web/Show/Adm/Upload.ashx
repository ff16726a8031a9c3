<%@ WebHandler Class="Web.App.Web.Show.Adm.Upload" %>
