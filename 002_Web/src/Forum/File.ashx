<%@ WebHandler Class="Web.Forum.File" %>
