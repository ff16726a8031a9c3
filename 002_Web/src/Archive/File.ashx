<%@ WebHandler Class="Web.Archive.File" %>
