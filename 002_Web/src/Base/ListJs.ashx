<%@ WebHandler Class="Web.Base.ListJs" %>
