<%@ WebHandler Class="Web.Base.RollJs" %>
