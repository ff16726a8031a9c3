<%@ WebHandler Class="Web.Show.ImgJs" %>
