<%@ WebHandler Class="Web.App.Web.Lore.Adm.Upload" %>
