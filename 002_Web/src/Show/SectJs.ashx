<%@ WebHandler Class="Web.Show.SectJs" %>
