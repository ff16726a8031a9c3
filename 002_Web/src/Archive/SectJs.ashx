<%@ WebHandler Class="Web.Archive.SectJs" %>
