<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ManagementRoom.aspx.cs" Inherits="studenthostel.View.Managements.ManagementRoom" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>KTX - Quản lý phòng</title>
    <style>
        body { font-family: Arial, sans-serif; font-size: 14px; margin: 16px; }
        .search td { padding: 2px 6px; }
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
        <h2>Quản lý phòng</h2>
        <p><a href="../../Index.aspx">Trang chủ</a></p>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table class="search">
                    <tr>
                        <td><dx:ASPxLabel ID="ASPxLabel6" runat="server" Text="Tên phòng" /></td>
                        <td><dx:ASPxTextBox ID="txtTenPhongSearch" runat="server" /></td>
                        <td><dx:ASPxLabel ID="ASPxLabel7" runat="server" Text="Khu vực" /></td>
                        <td><dx:ASPxComboBox ID="cbbTenKhuVucSearch" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><dx:ASPxLabel ID="ASPxLabel8" runat="server" Text="Sức chứa" /></td>
                        <td><dx:ASPxTextBox ID="txtSoLuongToiDaSearch" runat="server" /></td>
                        <td><dx:ASPxLabel ID="ASPxLabel9" runat="server" Text="Loại phòng" /></td>
                        <td><dx:ASPxComboBox ID="cbbLoaiPhongSearch" runat="server" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td colspan="3">
                            <dx:ASPxButton ID="bntSearch" runat="server" Text="Tìm kiếm" OnClick="bntSearch_Click" />
                            <dx:ASPxButton ID="bntExport" runat="server" Text="Xuất Excel" Enabled="false" />
                        </td>
                    </tr>
                </table>
                <div class="toolbar">
                    Số dòng / trang:
                    <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                        <asp:ListItem Value="10">10</asp:ListItem>
                        <asp:ListItem Value="20">20</asp:ListItem>
                        <asp:ListItem Value="All">All</asp:ListItem>
                    </asp:DropDownList>
                    &nbsp;
                    <asp:Image ID="Image1" runat="server" /><asp:LinkButton ID="lkbtAddNew" runat="server" Text="Thêm mới" OnClick="lkbtAddNew_Click" />
                    <asp:Image ID="ImageEdit" runat="server" /><asp:LinkButton ID="lkbtEditShow" runat="server" Text="Sửa" OnClick="lkbtEditShow_Click" />
                    <asp:Image ID="Image3" runat="server" /><asp:LinkButton ID="lkbtListSVShow" runat="server" Text="Danh sách sinh viên" OnClick="lkbtListSVShow_Click" />
                    <asp:Image ID="Image2" runat="server" /><asp:LinkButton ID="lbtDeletes" runat="server" Text="Xóa" OnClick="lbtDeletes_Click" />
                </div>
                <dx:ASPxGridView ID="GridChange" runat="server" CssClass="grid" AutoGenerateColumns="False" EmptyDataText="Không có phòng nào" OnPageIndexChanged="GridChange_PageIndexChanged">
                    <Columns>
                        <dx:GridViewCommandColumn ShowSelectCheckbox="True" />
                        <asp:TemplateField HeaderText="STT">
                            <ItemTemplate><%# get_stt() %></ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="IdPhong" HeaderText="Mã" />
                        <asp:BoundField DataField="TenPhong" HeaderText="Tên phòng" />
                        <asp:BoundField DataField="TenKhuVuc" HeaderText="Khu vực" />
                        <asp:BoundField DataField="SoLuongToiDa" HeaderText="Sức chứa" />
                        <asp:BoundField DataField="TenBG" HeaderText="Loại phòng" />
                        <asp:BoundField DataField="TongSV" HeaderText="Số SV" />
                    </Columns>
                </dx:ASPxGridView>

                <dx:ASPxPopupControl ID="dialogForm" runat="server" HeaderText="Thông tin phòng">
                    <dx:PopupControlContentControl ID="PopupControlContentControl1" runat="server">
                        <dx:ASPxPanel ID="Panel1" runat="server">
                            <dx:PanelContent ID="PanelContent1" runat="server">
                                <table class="dialog">
                                    <tr>
                                        <td>Tên phòng</td>
                                        <td>
                                            <dx:ASPxTextBox ID="txtTenPhongDialog" runat="server" Width="220px" />
                                            <dx:ASPxTextBox ID="lblIdPhongDialog" runat="server" Visible="false" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Sức chứa</td>
                                        <td><dx:ASPxTextBox ID="txtSoLuongToiDaDialog" runat="server" Width="220px" /></td>
                                    </tr>
                                    <tr>
                                        <td>Khu vực</td>
                                        <td><dx:ASPxComboBox ID="cbbTenKhuVucDialog" runat="server" Width="224px" /></td>
                                    </tr>
                                    <tr>
                                        <td>Loại phòng</td>
                                        <td><dx:ASPxComboBox ID="cbbLoaiPhongDialog" runat="server" Width="224px" /></td>
                                    </tr>
                                    <tr>
                                        <td><dx:ASPxLabel ID="ASPxLabel4" runat="server" Text="Số SV nội trú" /></td>
                                        <td><dx:ASPxLabel ID="txtSoSVNoiTruDialog" runat="server" /></td>
                                    </tr>
                                </table>
                                <dx:ASPxButton ID="bntEditSaveDialog" runat="server" Text="Lưu" OnClick="bntEditSaveDialog_Click" />
                                <dx:ASPxButton ID="bntNewSaveDialog" runat="server" Text="Thêm" OnClick="bntNewSaveDialog_Click" />
                                <dx:ASPxButton ID="bntShowListSV" runat="server" Text="Danh sách sinh viên" OnClick="lkbtListSVShow_Click" />
                                <dx:ASPxButton ID="bntCancelDialog" runat="server" Text="Hủy" OnClick="bntCancelDialog__Click" />
                            </dx:PanelContent>
                        </dx:ASPxPanel>
                    </dx:PopupControlContentControl>
                </dx:ASPxPopupControl>

                <dx:ASPxPopupControl ID="dialogFormSV" runat="server" HeaderText="Sinh viên trong phòng">
                    <dx:PopupControlContentControl ID="PopupControlContentControl2" runat="server">
                        <dx:ASPxPanel ID="ASPxPanel1" runat="server">
                            <dx:PanelContent ID="PanelContent2" runat="server">
                                <table class="dialog">
                                    <tr>
                                        <td>Phòng</td>
                                        <td>
                                            <dx:ASPxLabel ID="lblTenPhongDialogSV" runat="server" />
                                            <dx:ASPxTextBox ID="lblIdPhongDialogSV" runat="server" Visible="false" />
                                        </td>
                                        <td>Số SV / sức chứa</td>
                                        <td><dx:ASPxLabel ID="lblSoSVNoiTruDialogSV" runat="server" /> / <dx:ASPxLabel ID="lblSoLuongToiDaDialogSV" runat="server" /></td>
                                    </tr>
                                    <tr>
                                        <td>Khu vực</td>
                                        <td><dx:ASPxLabel ID="lblTenKhuVucDialogSV" runat="server" /></td>
                                        <td>Loại phòng</td>
                                        <td><dx:ASPxLabel ID="lblLoaiPhongDialogSV" runat="server" /></td>
                                    </tr>
                                    <tr>
                                        <td>Mã sinh viên</td>
                                        <td colspan="3">
                                            <dx:ASPxGridLookup ID="GridLookupDialogSV" runat="server" DataSourceID="SqlDataSourceSListSV" DataTextField="MaSV" DataValueField="MaSV" Width="120px" />
                                            <dx:ASPxButton ID="bntAddSVDialogSV" runat="server" Text="Thêm vào phòng" OnClick="bntAddSVDialogSV_Click" />
                                            <dx:ASPxButton ID="bntDeleteSVDialogSV" runat="server" Text="Xóa khỏi phòng" OnClick="bntDeleteSVDialogSV_Click" />
                                        </td>
                                    </tr>
                                </table>
                                <dx:ASPxGridView ID="grvListSinhVien" runat="server" CssClass="grid" AutoGenerateColumns="False" EmptyDataText="Phòng chưa có sinh viên">
                                    <Columns>
                                        <asp:TemplateField HeaderText="STT">
                                            <ItemTemplate><%# get_sttGridviewDialog() %></ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:BoundField DataField="MaSV" HeaderText="Mã SV" />
                                        <asp:BoundField DataField="HoTen" HeaderText="Họ tên" />
                                        <asp:BoundField DataField="SDT" HeaderText="Điện thoại" />
                                    </Columns>
                                </dx:ASPxGridView>
                                <p><dx:ASPxButton ID="ASPxButton5" runat="server" Text="Đóng" CommandName="Close" /></p>
                            </dx:PanelContent>
                        </dx:ASPxPanel>
                    </dx:PopupControlContentControl>
                </dx:ASPxPopupControl>
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:SqlDataSource ID="SqlDataSourceSListSV" runat="server" ConnectionString="<%$ ConnectionStrings:StudentHostel %>" SelectCommand="SELECT MaSV, HoTen FROM SINHVIEN" />
    </form>
</body>
</html>
