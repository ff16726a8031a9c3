<%@ WebHandler Class="Web.App.OA.News.File" %>
