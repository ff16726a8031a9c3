<%@ WebHandler Class="Web.Serve.ListJs" %>
