<%@ WebHandler Class="Web.Forum.KindJs" %>
