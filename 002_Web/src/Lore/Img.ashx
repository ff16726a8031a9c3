<%@ WebHandler Class="Web.Lore.Img" %>
