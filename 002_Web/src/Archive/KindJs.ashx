<%@ WebHandler Class="Web.Archive.KindJs" %>
