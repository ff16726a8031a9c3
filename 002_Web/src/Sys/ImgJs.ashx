<%@ WebHandler Class="Web.Sys.ImgJs" %>
