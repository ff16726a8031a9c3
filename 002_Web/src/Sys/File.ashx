<%@ WebHandler Class="Web.Sys.File" %>
