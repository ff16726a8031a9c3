<%@ WebService Class="Web.API.Login" %>
