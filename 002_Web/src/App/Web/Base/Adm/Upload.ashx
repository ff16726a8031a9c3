<%@ WebHandler Class="Web.App.Web.Base.Adm.Upload" %>
