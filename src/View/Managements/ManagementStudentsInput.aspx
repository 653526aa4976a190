<%@ Page Title="Nhập sinh viên" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="ManagementStudentsInput.aspx.cs" Inherits="studenthostel.View.Managements.ManagementStudentsInput" %>
<asp:Content ContentPlaceHolderID="content" runat="server">
    <h2>Nhập sinh viên</h2>
    <p><a href="../../Index.aspx">Trang chủ</a></p>
</asp:Content>
