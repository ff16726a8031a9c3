<%@ WebHandler Class="Web.News.File" %>
