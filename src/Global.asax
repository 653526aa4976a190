<%@ Application Codebehind="StudentHostel/public/cs/Global.asax.cs" Inherits="studenthostel.Global" Language="C#" %>
