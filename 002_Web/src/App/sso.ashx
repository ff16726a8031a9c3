<%@ WebHandler Class="Web.App.sso" %>
