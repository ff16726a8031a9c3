<%@ WebHandler Class="Web.Info.ImgJs" %>
