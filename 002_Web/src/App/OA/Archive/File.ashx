<%@ WebHandler Class="Web.App.OA.Archive.File" %>
