<%@ WebService Class="Web.API.Messenger" %>
