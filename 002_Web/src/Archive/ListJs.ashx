<%@ WebHandler Class="Web.Archive.ListJs" %>
