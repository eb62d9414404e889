<%@ Application Inherits="WebBiblioteca.MvcApplication" %>
