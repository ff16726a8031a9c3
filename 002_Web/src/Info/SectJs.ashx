<%@ WebHandler Class="Web.Info.SectJs" %>
