<%@ WebHandler Class="Web.App.OA.News.Adm.Upload" %>
