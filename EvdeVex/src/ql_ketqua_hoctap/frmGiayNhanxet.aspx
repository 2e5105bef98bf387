<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPageLayout.master" AutoEventWireup="true" CodeBehind="frmGiayNhanxet.aspx.cs" Inherits="EvdeVex.ql_ketqua_hoctap.frmGiayNhanxet" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <div id="Div1" runat="server" class="Title">
        <asp:Label ID="lblMenu" runat="server" Text="Giấy nhận xét" />
    </div>
    Chọn lớp học <telerik:RadDropDownList ID="ddlLOPHOC" runat="server" AutoPostBack="True" DefaultMessage="Chọn lớp học"
        OnSelectedIndexChanged="ddlLOPHOC_SelectedIndexChanged" />
    <telerik:RadGrid ID="grvGiayNhanxet" runat="server" OnNeedDataSource="grvGiayNhanxet_NeedDataSource"
        OnItemDataBound="grvGiayNhanxet_ItemDataBound" OnInsertCommand="grvGiayNhanxet_InsertCommand"
        OnDeleteCommand="grvGiayNhanxet_DeleteCommand">
        <MasterTableView CommandItemDisplay="Top" DataKeyNames="RECID" EditMode="EditForms">
            <Columns>
                <telerik:GridButtonColumn ConfirmText="Bạn có chắc chắn muốn xóa?" CommandName="Delete" Text="Xóa" UniqueName="DeleteColumn" />
                <telerik:GridBoundColumn DataField="SOGNX" HeaderText="Số giấy" UniqueName="SOGNX" />
                <telerik:GridBoundColumn DataField="MALH" HeaderText="Mã lớp học" UniqueName="MALH" />
                <telerik:GridBoundColumn DataField="MAHV" HeaderText="Mã học viên" UniqueName="MAHV" />
                <telerik:GridBoundColumn DataField="NGAYNHAN" HeaderText="Ngày nhận" UniqueName="NGAYNHAN" />
                <telerik:GridBoundColumn DataField="TRANGTHAI" HeaderText="Trạng thái" UniqueName="TRANGTHAI" />
                <telerik:GridBoundColumn DataField="GHICHU" HeaderText="Ghi chú" UniqueName="GHICHU" />
            </Columns>
            <EditFormSettings EditFormType="Template">
                <FormTemplate>
                    <table>
                        <tr><td>Số giấy</td><td><telerik:RadTextBox ID="txtSOGNX" runat="server" Text='<%# Eval("SOGNX") %>' /></td></tr>
                        <tr><td>Mã lớp học</td><td><telerik:RadTextBox ID="txtMALH" runat="server" Text='<%# Eval("MALH") %>' /></td></tr>
                        <tr><td>Mã học viên</td><td><telerik:RadTextBox ID="txtMAHV" runat="server" Text='<%# Eval("MAHV") %>' />
                            <telerik:RadSearchBox ID="RadSearchBox1" runat="server" DataSourceID="LinqDataSource1"
                                DataTextField="NAME" DataValueField="MAHV" OnSearch="RadSearchBox1_Search" /></td></tr>
                        <tr><td>Ghi chú</td><td><telerik:RadTextBox ID="txtGHICHU" runat="server" Text='<%# Eval("GHICHU") %>' /></td></tr>
                        <tr><td>Ngày nhận</td><td><telerik:RadDatePicker ID="rdpNGAYNHAN" runat="server" Text='<%# Eval("NGAYNHAN", "{0:yyyy-MM-dd}") %>' /></td></tr>
                        <tr><td>Trạng thái</td><td><asp:RadioButtonList ID="rblTRANGTHAI" runat="server" RepeatDirection="Horizontal">
                            <asp:ListItem Value="1" Selected="True">Hoạt động</asp:ListItem>
                            <asp:ListItem Value="0">Ngừng</asp:ListItem>
                        </asp:RadioButtonList></td></tr>
                    </table>
                    <asp:Button ID="btnSave" runat="server" Text="Thêm mới" CommandName="PerformInsert" />
                    <asp:Button ID="btnCancel" runat="server" Text="Hủy" CommandName="Cancel" CausesValidation="False" />
                </FormTemplate>
            </EditFormSettings>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:LinqDataSource ID="LinqDataSource1" runat="server" OnSelecting="LinqDataSource1_Selecting" />
    <telerik:RadNotification ID="rnAlert" runat="server" />
</asp:Content>
