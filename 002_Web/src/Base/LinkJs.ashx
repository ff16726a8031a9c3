<%@ WebHandler Class="Web.Base.LinkJs" %>
