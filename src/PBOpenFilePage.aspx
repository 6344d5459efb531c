<%@ Page Language="C#" Inherits="PBWebApp.PBOpenFilePage" %>
