<%@ WebHandler Class="Web.App.OA.Lore.Adm.Upload" %>
