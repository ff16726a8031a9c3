<%@ WebHandler Class="Web.Forum.SectJs" %>
