<%@ WebHandler Class="Web.Archive.ViewJs" %>
