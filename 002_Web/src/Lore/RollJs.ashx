<%@ WebHandler Class="Web.Lore.RollJs" %>
