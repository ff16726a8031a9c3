<%@ WebHandler Class="Web.Lore.ImgRollJs" %>
