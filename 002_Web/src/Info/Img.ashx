<%@ WebHandler Class="Web.Info.Img" %>
