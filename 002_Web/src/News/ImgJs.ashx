<%@ WebHandler Class="Web.News.ImgJs" %>
