<%@ Control Language="C#" %>
<table>
    <tr><td>Loại danh mục</td><td><asp:Label ID="lblLOAIDM" runat="server" /></td></tr>
    <tr><td>Mã danh mục</td><td><telerik:RadTextBox ID="txtMADM" runat="server" Text='<%# Eval("MADM") %>' /></td></tr>
    <tr><td>Tên danh mục</td><td><telerik:RadTextBox ID="txtTENDM" runat="server" Text='<%# Eval("TENDM") %>' /></td></tr>
    <tr><td>Ghi chú</td><td><telerik:RadTextBox ID="txtGHICHU" runat="server" Text='<%# Eval("GHICHU") %>' /></td></tr>
    <tr><td>Trạng thái</td><td><asp:RadioButtonList ID="rblTRANGTHAI" runat="server" RepeatDirection="Horizontal">
        <asp:ListItem Value="1" Selected="True">Hoạt động</asp:ListItem>
        <asp:ListItem Value="0">Ngừng</asp:ListItem>
    </asp:RadioButtonList></td></tr>
</table>
<asp:Button ID="btnSave" runat="server" Text='<%# NamingContainer is Telerik.Web.UI.GridEditFormInsertItem ? "Thêm mới" : "Cập nhật" %>'
    CommandName='<%# NamingContainer is Telerik.Web.UI.GridEditFormInsertItem ? "PerformInsert" : "Update" %>' />
<asp:Button ID="btnCancel" runat="server" Text="Hủy" CommandName="Cancel" CausesValidation="False" />
