<%@ WebHandler Class="Web.Info.SlideJs" %>
