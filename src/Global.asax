<%@ Application Codebehind="Global.asax.cs" Inherits="studenthostel.Global" Language="C#" %>
