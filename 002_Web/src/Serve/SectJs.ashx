<%@ WebHandler Class="Web.Serve.SectJs" %>
