<%@ WebHandler Class="Web.App.Kit.UserImg" %>
