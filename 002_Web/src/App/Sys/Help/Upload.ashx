<%@ WebHandler Class="Web.App.Sys.Help.Upload" %>
