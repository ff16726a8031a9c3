<%@ WebHandler Class="Web.News.ViewJs" %>
