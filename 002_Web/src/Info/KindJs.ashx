<%@ WebHandler Class="Web.Info.KindJs" %>
