<%@ WebHandler Class="Web.App.OA.Mail.File" %>
