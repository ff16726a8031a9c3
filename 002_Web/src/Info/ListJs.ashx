<%@ WebHandler Class="Web.Info.ListJs" %>
