<%@ WebHandler Class="Web.News.SectJs" %>
