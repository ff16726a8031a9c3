<%@ WebHandler Class="Web.Serve.KindJs" %>
