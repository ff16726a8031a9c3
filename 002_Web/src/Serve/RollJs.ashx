<%@ WebHandler Class="Web.Serve.RollJs" %>
