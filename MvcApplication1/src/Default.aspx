<%@ Page Language="C#" AutoEventWireup="true" Inherits="MvcApplication1._Default" %>
