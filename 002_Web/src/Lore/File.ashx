<%@ WebHandler Class="Web.Lore.File" %>
