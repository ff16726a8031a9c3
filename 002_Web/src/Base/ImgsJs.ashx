<%@ WebHandler Class="Web.Base.ImgsJs" %>
