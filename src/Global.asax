<%@ Application Language="C#" Inherits="PBWebApp.Global" %>
