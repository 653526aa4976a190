<%@ Page Title="Đăng nhập" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="studenthostel.View.Login" %>
<asp:Content ContentPlaceHolderID="content" runat="server">
    <h2>Đăng nhập</h2>
    <p><a href="../Index.aspx">Trang chủ</a></p>
</asp:Content>
