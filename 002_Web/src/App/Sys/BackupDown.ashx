<%@ WebHandler Class="Web.App.Sys.BackupDown" %>
