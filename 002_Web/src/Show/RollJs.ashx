<%@ WebHandler Class="Web.Show.RollJs" %>
