<%@ WebHandler Class="Web.Serve.Img" %>
