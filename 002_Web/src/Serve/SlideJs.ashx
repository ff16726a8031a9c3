<%@ WebHandler Class="Web.Serve.SlideJs" %>
