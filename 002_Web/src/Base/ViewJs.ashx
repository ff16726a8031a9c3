<%@ WebHandler Class="Web.Base.ViewJs" %>
