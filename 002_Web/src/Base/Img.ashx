<%@ WebHandler Class="Web.Base.Img" %>
