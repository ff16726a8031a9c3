<%@ WebHandler Class="Web.Archive.ImgRollJs" %>
