<%@ WebHandler Class="Web.Sys.ImageVerify" %>
