<%@ WebHandler Class="Web.News.KindJs" %>
