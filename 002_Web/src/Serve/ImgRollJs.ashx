<%@ WebHandler Class="Web.Serve.ImgRollJs" %>
