<%@ WebHandler Class="Web.App.Icon" %>
