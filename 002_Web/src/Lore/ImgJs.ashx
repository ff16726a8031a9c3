<%@ WebHandler Class="Web.Lore.ImgJs" %>
