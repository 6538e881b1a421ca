<%@ Application Language="C#" Inherits="TorbeMex.Global" %>
