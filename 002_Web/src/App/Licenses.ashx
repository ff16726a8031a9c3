<%@ WebHandler Class="Web.App.Licenses" %>
