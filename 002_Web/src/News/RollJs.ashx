<%@ WebHandler Class="Web.News.RollJs" %>
