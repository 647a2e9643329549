<%@ Application Inherits="LightSwitchApplication.MvcApplication" Language="C#" %>
