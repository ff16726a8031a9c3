<%@ WebHandler Class="Web.Archive.ImgJs" %>
