<%@ WebHandler Class="Web.News.SlideJs" %>
