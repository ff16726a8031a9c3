<%@ WebHandler Class="Web.Base.KindJs" %>
