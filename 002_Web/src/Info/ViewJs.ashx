<%@ WebHandler Class="Web.Info.ViewJs" %>
