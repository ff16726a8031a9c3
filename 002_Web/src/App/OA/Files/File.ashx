<%@ WebHandler Class="Web.App.OA.Files.File" %>
