<%@ WebHandler Class="Web.Base.ImgRollJs" %>
