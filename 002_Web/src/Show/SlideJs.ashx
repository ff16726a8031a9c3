<%@ WebHandler Class="Web.Show.SlideJs" %>
