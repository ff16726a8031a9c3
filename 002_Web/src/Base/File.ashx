<%@ WebHandler Class="Web.Base.File" %>
