<%@ WebHandler Class="Web.Serve.ViewJs" %>
