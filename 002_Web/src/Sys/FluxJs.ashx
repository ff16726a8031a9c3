<%@ WebHandler Class="Web.Sys.FluxJs" %>
