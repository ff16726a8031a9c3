<%@ WebHandler Class="Web.Lore.KindJs" %>
