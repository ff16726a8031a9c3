<%@ WebHandler Class="Web.App.Web.Serve.Adm.Upload" %>
