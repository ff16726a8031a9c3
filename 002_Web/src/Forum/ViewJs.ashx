<%@ WebHandler Class="Web.Forum.ViewJs" %>
