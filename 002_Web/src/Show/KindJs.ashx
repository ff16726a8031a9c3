<%@ WebHandler Class="Web.Show.KindJs" %>
