<%@ WebHandler Class="Web.Lore.ListJs" %>
