<%@ WebHandler Class="Web.Base.ViewJs0" %>
