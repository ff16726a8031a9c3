<%@ WebHandler Class="Web.Archive.RollJs" %>
