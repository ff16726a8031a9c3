<%@ WebHandler Class="Web.Lore.ViewJs" %>
