<%@ WebHandler Class="Web.Show.ListJs" %>
