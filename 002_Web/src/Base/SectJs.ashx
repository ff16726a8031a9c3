<%@ WebHandler Class="Web.Base.SectJs" %>
