<%@ WebHandler Class="Web.Serve.File" %>
