<%@ WebHandler Class="Web.Info.ImgRollJs" %>
