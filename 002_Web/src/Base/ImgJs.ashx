<%@ WebHandler Class="Web.Base.ImgJs" %>
