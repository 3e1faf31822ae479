<%@ Application Inherits="HostelManagementSystem.MvcApplication" Language="C#" %>
