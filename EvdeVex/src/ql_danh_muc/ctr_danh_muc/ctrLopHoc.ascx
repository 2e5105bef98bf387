<%@ Control Language="C#" %>
<table>
    <tr><td>Mã lớp học</td><td><telerik:RadTextBox ID="txtMALH" runat="server" Text='<%# Eval("MALH") %>' /></td></tr>
    <tr><td>Tên lớp học</td><td><telerik:RadTextBox ID="txtTENLH" runat="server" Text='<%# Eval("TENLH") %>' /></td></tr>
    <tr><td>Thời gian học</td><td><telerik:RadNumericTextBox ID="txtTHOIGIANHOC" runat="server" Text='<%# Eval("THOIGIANHOC") %>' /></td></tr>
    <tr><td>Học phí</td><td><telerik:RadNumericTextBox ID="txtHOCPHI" runat="server" Text='<%# Eval("HOCPHI") %>' /></td></tr>
    <tr><td>Ghi chú</td><td><telerik:RadTextBox ID="txtGHICHU" runat="server" Text='<%# Eval("GHICHU") %>' /></td></tr>
    <tr><td>Trạng thái</td><td><asp:RadioButtonList ID="rblTRANGTHAI" runat="server" RepeatDirection="Horizontal">
        <asp:ListItem Value="1" Selected="True">Hoạt động</asp:ListItem>
        <asp:ListItem Value="0">Ngừng</asp:ListItem>
    </asp:RadioButtonList></td></tr>
</table>
<asp:Button ID="btnSave" runat="server" Text='<%# NamingContainer is Telerik.Web.UI.GridEditFormInsertItem ? "Thêm mới" : "Cập nhật" %>'
    CommandName='<%# NamingContainer is Telerik.Web.UI.GridEditFormInsertItem ? "PerformInsert" : "Update" %>' />
<asp:Button ID="btnCancel" runat="server" Text="Hủy" CommandName="Cancel" CausesValidation="False" />
