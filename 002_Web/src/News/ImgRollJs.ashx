<%@ WebHandler Class="Web.News.ImgRollJs" %>
