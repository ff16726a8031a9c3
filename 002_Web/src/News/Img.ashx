<%@ WebHandler Class="Web.News.Img" %>
