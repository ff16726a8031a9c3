<%@ WebHandler Class="Web.Base.SumJs" %>
