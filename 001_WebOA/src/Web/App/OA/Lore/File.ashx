<%@ WebHandler Class="Web.App.OA.Lore.File" %>
