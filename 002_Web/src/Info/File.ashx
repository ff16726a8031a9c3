<%@ WebHandler Class="Web.Info.File" %>
