<%@ WebHandler Class="Web.Show.File" %>
