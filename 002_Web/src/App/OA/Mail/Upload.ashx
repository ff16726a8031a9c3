<%@ WebHandler Class="Web.App.OA.Mail.Upload" %>
