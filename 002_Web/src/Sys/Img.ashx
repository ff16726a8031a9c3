<%@ WebHandler Class="Web.Sys.Img" %>
