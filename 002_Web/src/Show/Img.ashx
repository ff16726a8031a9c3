<%@ WebHandler Class="Web.Show.Img" %>
