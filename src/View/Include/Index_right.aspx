<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index_right.aspx.cs" Inherits="studenthostel.View.Include.Index_right" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>KTX</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
