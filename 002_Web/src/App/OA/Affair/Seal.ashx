<%@ WebHandler Language="C#" Class="Web.App.OA.Affair.Seal" %>
