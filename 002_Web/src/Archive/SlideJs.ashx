<%@ WebHandler Class="Web.Archive.SlideJs" %>
