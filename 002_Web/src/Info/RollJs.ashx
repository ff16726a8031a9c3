<%@ WebHandler Class="Web.Info.RollJs" %>
