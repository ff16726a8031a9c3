<%@ WebHandler Class="Web.Help.File" %>
