<%@ WebHandler Class="Web.Archive.Img" %>
