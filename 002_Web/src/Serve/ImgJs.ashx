<%@ WebHandler Class="Web.Serve.ImgJs" %>
