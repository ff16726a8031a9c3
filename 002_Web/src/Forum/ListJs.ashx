<%@ WebHandler Class="Web.Forum.ListJs" %>
