<%@ Application Codebehind="Global.asax.cs" Inherits="SelveNor.WebApiApplication" Language="C#" %>
