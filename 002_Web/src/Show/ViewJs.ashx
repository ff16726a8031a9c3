<%@ WebHandler Class="Web.Show.ViewJs" %>
