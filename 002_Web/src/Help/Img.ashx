<%@ WebHandler Class="Web.Help.Img" %>
