<%@ WebHandler Class="Web.Lore.SectJs" %>
