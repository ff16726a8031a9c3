<%@ WebHandler Class="Web.Show.ImgRollJs" %>
