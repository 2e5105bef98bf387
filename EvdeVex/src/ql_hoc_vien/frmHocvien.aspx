<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPageLayout.master" AutoEventWireup="true" CodeBehind="frmHocvien.aspx.cs" Inherits="EvdeVex.ql_hoc_vien.frmHocvien" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <div id="Div1" runat="server" class="Title">Danh sách học viên</div>
    <telerik:RadGrid ID="grvHocvien" runat="server" OnNeedDataSource="grvHocvien_NeedDataSource"
        OnItemDataBound="grvHocvien_ItemDataBound" OnItemCommand="grvHocvien_ItemCommand"
        OnInsertCommand="grvHocvien_InsertCommand" OnUpdateCommand="grvHocvien_UpdateCommand"
        OnDeleteCommand="grvHocvien_DeleteCommand">
        <MasterTableView CommandItemDisplay="Top" DataKeyNames="MAHV" EditMode="EditForms">
            <Columns>
                <telerik:GridEditCommandColumn UniqueName="EditCommandColumn" />
                <telerik:GridButtonColumn ConfirmText="Bạn có chắc chắn muốn xóa?" CommandName="Delete" Text="Xóa" UniqueName="DeleteColumn" />
                <telerik:GridBoundColumn DataField="MAHV" HeaderText="Mã học viên" UniqueName="MAHV" />
                <telerik:GridBoundColumn DataField="HODEM" HeaderText="Họ đệm" UniqueName="HODEM" />
                <telerik:GridBoundColumn DataField="TENHV" HeaderText="Tên" UniqueName="TENHV" />
                <telerik:GridBoundColumn DataField="NGAYSINH" HeaderText="Ngày sinh" UniqueName="NGAYSINH" />
                <telerik:GridBoundColumn DataField="MOBILE" HeaderText="Di động" UniqueName="MOBILE" />
                <telerik:GridBoundColumn DataField="EMAIL" HeaderText="Email" UniqueName="EMAIL" />
                <telerik:GridBoundColumn DataField="QUOCTICH" UniqueName="QUOCGIA" Display="False" />
                <telerik:GridBoundColumn DataField="DANTOC" UniqueName="DANTOC" Display="False" />
                <telerik:GridBoundColumn DataField="TONGIAO" UniqueName="TONGIAO" Display="False" />
                <telerik:GridBoundColumn DataField="CHUCVU" UniqueName="CHUCVU" Display="False" />
                <telerik:GridBoundColumn DataField="CHUCDANH" UniqueName="CHUCDANH" Display="False" />
                <telerik:GridBoundColumn DataField="TRINHDO" UniqueName="TRINHDO" Display="False" />
                <telerik:GridBoundColumn DataField="CHUYENMON" UniqueName="CHUYENMON" Display="False" />
                <telerik:GridBoundColumn DataField="GIOITINH" UniqueName="GIOITINH" Display="False" />
                <telerik:GridBoundColumn DataField="DANGVIEN" UniqueName="DANGVIEN" Display="False" />
                <telerik:GridBoundColumn DataField="DOANVIEN" UniqueName="DOANVIEN" Display="False" />
                <telerik:GridBoundColumn DataField="LOAIGIAY" UniqueName="LOAIGIAY" Display="False" />
                <telerik:GridBoundColumn DataField="THUONGBINH" UniqueName="THUONGBINH" Display="False" />
                <telerik:GridBoundColumn DataField="CONLIETSY" UniqueName="CONLIETSY" Display="False" />
                <telerik:GridBoundColumn DataField="TRANGTHAI" HeaderText="Trạng thái" UniqueName="TRANGTHAI" />
            </Columns>
            <EditFormSettings EditFormType="Template">
                <FormTemplate>
                    <table>
                        <tr><td>Ảnh</td><td><telerik:RadBinaryImage ID="rbiPICTURE" runat="server" Width="120px"
                            DataValue='<%# Eval("PICTURE") as byte[] ?? (Eval("PICTURE") is System.Data.Linq.Binary ? ((System.Data.Linq.Binary)Eval("PICTURE")).ToArray() : null) %>' />
                            <telerik:RadAsyncUpload ID="rauUpload" runat="server" /></td></tr>
                        <tr><td>Mã học viên</td><td><telerik:RadTextBox ID="txtMAHV" runat="server" Text='<%# Eval("MAHV") %>' /></td></tr>
                        <tr><td>Họ đệm</td><td><telerik:RadTextBox ID="txtHODEM" runat="server" Text='<%# Eval("HODEM") %>' /></td></tr>
                        <tr><td>Tên</td><td><telerik:RadTextBox ID="txtTENHV" runat="server" Text='<%# Eval("TENHV") %>' /></td></tr>
                        <tr><td>Ngày sinh</td><td><telerik:RadDatePicker ID="rdpNGAYSINH" runat="server" Text='<%# Eval("NGAYSINH", "{0:yyyy-MM-dd}") %>' /></td></tr>
                        <tr><td>Giới tính</td><td><telerik:RadDropDownList ID="ddlGIOITINH" runat="server" /></td></tr>
                        <tr><td>Loại giấy tờ</td><td><asp:RadioButtonList ID="rblLOAIGIAY" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">CMND</asp:ListItem><asp:ListItem Value="1">Hộ chiếu</asp:ListItem></asp:RadioButtonList></td></tr>
                        <tr><td>Số CMND</td><td><telerik:RadTextBox ID="rntxtCMND" runat="server" Text='<%# Eval("SOCMND") %>' /></td></tr>
                        <tr><td>Ngày cấp</td><td><telerik:RadDatePicker ID="rdpNGAYCAP" runat="server" Text='<%# Eval("NGAYCAP", "{0:yyyy-MM-dd}") %>' /></td></tr>
                        <tr><td>Nơi cấp</td><td><telerik:RadTextBox ID="txtNOICAP" runat="server" Text='<%# Eval("NOICAP") %>' /></td></tr>
                        <tr><td>Địa chỉ</td><td><telerik:RadTextBox ID="txtDIACHI" runat="server" Text='<%# Eval("DIACHI") %>' /></td></tr>
                        <tr><td>Hộ khẩu</td><td><telerik:RadTextBox ID="txtHOKHAU" runat="server" Text='<%# Eval("HOKHAU") %>' /></td></tr>
                        <tr><td>Quê quán</td><td><telerik:RadTextBox ID="txtQUEQUAN" runat="server" Text='<%# Eval("QUEQUAN") %>' /></td></tr>
                        <tr><td>Điện thoại</td><td><telerik:RadTextBox ID="txtTEL" runat="server" Text='<%# Eval("TEL") %>' /></td></tr>
                        <tr><td>Di động</td><td><telerik:RadTextBox ID="txtMOBILE" runat="server" Text='<%# Eval("MOBILE") %>' /></td></tr>
                        <tr><td>Email</td><td><telerik:RadTextBox ID="txtEMAIL" runat="server" Text='<%# Eval("EMAIL") %>' /></td></tr>
                        <tr><td>Quốc tịch</td><td><telerik:RadDropDownList ID="ddlQUOCTICH" runat="server" /></td></tr>
                        <tr><td>Dân tộc</td><td><telerik:RadDropDownList ID="ddlDANTOC" runat="server" /></td></tr>
                        <tr><td>Tôn giáo</td><td><telerik:RadDropDownList ID="ddlTONGIAO" runat="server" /></td></tr>
                        <tr><td>Cơ quan công tác</td><td><telerik:RadTextBox ID="txtCOQUAN" runat="server" Text='<%# Eval("COQUANCT") %>' /></td></tr>
                        <tr><td>Chức vụ</td><td><telerik:RadDropDownList ID="ddlCHUCVU" runat="server" /></td></tr>
                        <tr><td>Chức danh</td><td><telerik:RadDropDownList ID="ddlCHUCDANH" runat="server" /></td></tr>
                        <tr><td>Trình độ</td><td><telerik:RadDropDownList ID="ddlTRINHDO" runat="server" /></td></tr>
                        <tr><td>Chuyên môn</td><td><telerik:RadDropDownList ID="ddlCHUYENMON" runat="server" /></td></tr>
                        <tr><td>Đảng viên</td><td><asp:RadioButtonList ID="rblDANGVIEN" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="1">Có</asp:ListItem><asp:ListItem Value="0" Selected="True">Không</asp:ListItem></asp:RadioButtonList></td></tr>
                        <tr><td>Ngày vào Đảng</td><td><telerik:RadDatePicker ID="rdpNGAYVAODANG" runat="server" Text='<%# Eval("NGAYVAODANG", "{0:yyyy-MM-dd}") %>' /></td></tr>
                        <tr><td>Đoàn viên</td><td><asp:RadioButtonList ID="rblDOANVIEN" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="1">Có</asp:ListItem><asp:ListItem Value="0" Selected="True">Không</asp:ListItem></asp:RadioButtonList></td></tr>
                        <tr><td>Ngày vào Đoàn</td><td><telerik:RadDatePicker ID="rdpNGAYDOANVIEN" runat="server" Text='<%# Eval("NGAYDOANVIEN", "{0:yyyy-MM-dd}") %>' /></td></tr>
                        <tr><td>Thương binh</td><td><asp:RadioButtonList ID="rblTHUONGBINH" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="1">Có</asp:ListItem><asp:ListItem Value="0" Selected="True">Không</asp:ListItem></asp:RadioButtonList></td></tr>
                        <tr><td>Con liệt sỹ</td><td><asp:RadioButtonList ID="rblLIETSY" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="1">Có</asp:ListItem><asp:ListItem Value="0" Selected="True">Không</asp:ListItem></asp:RadioButtonList></td></tr>
                        <tr><td>Thâm niên</td><td><telerik:RadNumericTextBox ID="rnbTHAMNIEN" runat="server" Text='<%# Eval("THAMNIEN") %>' /></td></tr>
                        <tr><td>Khen thưởng</td><td><telerik:RadTextBox ID="txtKHENTHUONG" runat="server" Text='<%# Eval("KHENTHUONG") %>' /></td></tr>
                        <tr><td>Kỷ luật</td><td><telerik:RadTextBox ID="txtKYLUAT" runat="server" Text='<%# Eval("KYLUAT") %>' /></td></tr>
                        <tr><td>Trạng thái</td><td><asp:RadioButtonList ID="rblTRANGTHAI" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="1" Selected="True">Hoạt động</asp:ListItem><asp:ListItem Value="0">Ngừng</asp:ListItem></asp:RadioButtonList></td></tr>
                        <tr><td>Ghi chú</td><td><telerik:RadTextBox ID="txtGHICHU" runat="server" Text='<%# Eval("GHICHU") %>' /></td></tr>
                    </table>
                    <asp:Button ID="btnSave" runat="server" Text='<%# Container is Telerik.Web.UI.GridEditFormInsertItem ? "Thêm mới" : "Cập nhật" %>'
                        CommandName='<%# Container is Telerik.Web.UI.GridEditFormInsertItem ? "PerformInsert" : "Update" %>' />
                    <asp:Button ID="btnCancel" runat="server" Text="Hủy" CommandName="Cancel" CausesValidation="False" />
                </FormTemplate>
            </EditFormSettings>
        </MasterTableView>
    </telerik:RadGrid>
    <telerik:RadNotification ID="rnAlert" runat="server" />
</asp:Content>
