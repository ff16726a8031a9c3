<%@ WebHandler Class="Web.App.Sys.Help.File" %>
