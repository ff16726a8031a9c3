<%@ WebHandler Class="Web.Lore.SlideJs" %>
