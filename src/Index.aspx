<%@ Page Title="KTX" Language="C#" MasterPageFile="~/PageCenter.Master" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="studenthostel.Index" %>
<asp:Content ContentPlaceHolderID="content" runat="server">
    <ul>
        <li><a href="View/Managements/ManagementArea.aspx">Quản lý khu vực</a></li>
        <li><a href="View/Managements/ManagementRoom.aspx">Quản lý phòng</a></li>
        <li><a href="View/Managements/ManagementStudentsInput.aspx">Nhập sinh viên</a></li>
        <li><a href="View/Login.aspx">Đăng nhập</a></li>
    </ul>
    <iframe src="View/Include/Index_Content.aspx" style="width:70%;height:200px;border:0"></iframe>
    <iframe src="View/Include/Index_right.aspx" style="width:25%;height:200px;border:0"></iframe>
</asp:Content>
