<%@ WebHandler Class="Web.Forum.Img" %>
