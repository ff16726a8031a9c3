<%@ WebHandler Class="Web.Base.SlideJs" %>
