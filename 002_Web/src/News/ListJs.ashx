<%@ WebHandler Class="Web.News.ListJs" %>
