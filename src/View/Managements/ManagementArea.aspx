<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ManagementArea.aspx.cs" Inherits="studenthostel.View.Managements.ManagementArea" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>KTX - Quản lý khu vực</title>
    <style>
        body { font-family: Arial, sans-serif; font-size: 14px; margin: 16px; }
        .toolbar { margin: 8px 0; }
        .toolbar a { margin-right: 12px; }
        .grid { border-collapse: collapse; min-width: 70%; }
        .grid th { background: #dde6f2; }
        .grid th, .grid td { border: 1px solid #b0bfd4; padding: 4px 8px; }
        .dialog td { padding: 4px; }
        input[type=submit] { margin: 4px 4px 0 0; }
    </style>
</head>
<body>
    <form id="Form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h2>Quản lý khu vực</h2>
        <p><a href="../../Index.aspx">Trang chủ</a></p>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <div class="toolbar">
                    Tổng số: <asp:Label ID="lblTotalRows" runat="server" Text="0" />
                    &nbsp; Số dòng / trang:
                    <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                        <asp:ListItem Value="10">10</asp:ListItem>
                        <asp:ListItem Value="20">20</asp:ListItem>
                        <asp:ListItem Value="All">All</asp:ListItem>
                    </asp:DropDownList>
                    &nbsp;
                    <asp:Image ID="Image1" runat="server" /><asp:LinkButton ID="lkbtAddNew" runat="server" Text="Thêm mới" OnClick="lkbtAddNew_Click" />
                    <asp:Image ID="ImageEdit" runat="server" /><asp:LinkButton ID="lkbtEditShow" runat="server" Text="Sửa" OnClick="lkbtEditShow_Click" />
                    <asp:Image ID="Image2" runat="server" /><asp:LinkButton ID="lbtDeletes" runat="server" Text="Xóa" OnClick="lbtDeletes_Click" />
                </div>
                <dx:ASPxGridView ID="GridChange" runat="server" CssClass="grid" AutoGenerateColumns="False" EmptyDataText="Chưa có khu vực nào" OnPageIndexChanged="GridChange_PageIndexChanged">
                    <Columns>
                        <dx:GridViewCommandColumn ShowSelectCheckbox="True" />
                        <asp:TemplateField HeaderText="STT">
                            <ItemTemplate><%# get_stt() %></ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="IdKhuVuc" HeaderText="Mã" />
                        <asp:BoundField DataField="TenKhuVuc" HeaderText="Tên khu vực" />
                        <asp:BoundField DataField="HoTenCBQL" HeaderText="Cán bộ quản lý" />
                        <asp:BoundField DataField="TongSoPhong" HeaderText="Tổng số phòng" />
                        <asp:BoundField DataField="SoLuongToiDa" HeaderText="Sức chứa" />
                        <asp:BoundField DataField="SoSVNoiTru" HeaderText="Số SV nội trú" />
                        <asp:BoundField DataField="SoChoTrong" HeaderText="Số chỗ trống" />
                    </Columns>
                </dx:ASPxGridView>

                <dx:ASPxPopupControl ID="dialogForm" runat="server" HeaderText="Thông tin khu vực">
                    <dx:PopupControlContentControl ID="PopupControlContentControl1" runat="server">
                        <dx:ASPxPanel ID="Panel1" runat="server">
                            <dx:PanelContent ID="PanelContent1" runat="server">
                                <table class="dialog">
                                    <tr>
                                        <td><dx:ASPxLabel ID="ASPxLabel3" runat="server" Text="Tên khu vực" /></td>
                                        <td>
                                            <dx:ASPxTextBox ID="txtTenKhuVucDialog" runat="server" Width="220px" />
                                            <dx:ASPxTextBox ID="lblIdKhuVucDialog" runat="server" Visible="false" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Cán bộ quản lý</td>
                                        <td><dx:ASPxComboBox ID="cbbCanBoQuanLyDialog" runat="server" Width="224px" /></td>
                                    </tr>
                                    <tr>
                                        <td><dx:ASPxLabel ID="lblTongSoPhongDialog" runat="server" Text="Tổng số phòng" /></td>
                                        <td><dx:ASPxLabel ID="txtTongSoPhongDialog" runat="server" /></td>
                                    </tr>
                                    <tr>
                                        <td><dx:ASPxLabel ID="lblSoChoTrongDialog" runat="server" Text="Số chỗ trống" /></td>
                                        <td><dx:ASPxLabel ID="txtSoChoTrongDialog" runat="server" /></td>
                                    </tr>
                                    <tr>
                                        <td><dx:ASPxLabel ID="lblSucChuaDialog" runat="server" Text="Sức chứa" /></td>
                                        <td><dx:ASPxLabel ID="txtSucChuaDialog" runat="server" /></td>
                                    </tr>
                                    <tr>
                                        <td><dx:ASPxLabel ID="lblSoSinhVienNoiTruDialog" runat="server" Text="Số SV nội trú" /></td>
                                        <td><dx:ASPxLabel ID="txtSoSinhVienNoiTruDialog" runat="server" /></td>
                                    </tr>
                                </table>
                                <dx:ASPxButton ID="bntEditSaveDialog" runat="server" Text="Lưu" OnClick="bntEditSaveDialog_Click" />
                                <dx:ASPxButton ID="bntNewSaveDialog" runat="server" Text="Thêm" OnClick="bntNewSaveDialog_Click" />
                                <dx:ASPxButton ID="bntCancelDialog" runat="server" Text="Hủy" OnClick="bntCancelDialog__Click" />
                            </dx:PanelContent>
                        </dx:ASPxPanel>
                    </dx:PopupControlContentControl>
                </dx:ASPxPopupControl>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
