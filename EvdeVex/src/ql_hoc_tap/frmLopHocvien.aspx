<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPageLayout.master" AutoEventWireup="true" CodeBehind="frmLopHocvien.aspx.cs" Inherits="EvdeVex.ql_hoc_tap.frmLopHocvien" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <div id="Div1" runat="server" class="Title">
        <asp:Label ID="lblMenu" runat="server" Text="Học viên của lớp" />
    </div>
    Chọn lớp học <telerik:RadDropDownList ID="ddlLOPHOC" runat="server" AutoPostBack="True" DefaultMessage="Chọn lớp học"
        OnSelectedIndexChanged="ddlLOPHOC_SelectedIndexChanged" />
    <telerik:RadGrid ID="grvLopHocvien" runat="server" OnNeedDataSource="grvLopHocvien_NeedDataSource"
        OnItemDataBound="grvLopHocvien_ItemDataBound" OnInsertCommand="grvLopHocvien_InsertCommand"
        OnDeleteCommand="grvLopHocvien_DeleteCommand">
        <MasterTableView CommandItemDisplay="Top" DataKeyNames="RECID" EditMode="EditForms">
            <Columns>
                <telerik:GridButtonColumn ConfirmText="Bạn có chắc chắn muốn xóa?" CommandName="Delete" Text="Xóa" UniqueName="DeleteColumn" />
                <telerik:GridBoundColumn DataField="MALH" HeaderText="Mã lớp học" UniqueName="MALH" />
                <telerik:GridBoundColumn DataField="MAHV" HeaderText="Mã học viên" UniqueName="MAHV" />
                <telerik:GridBoundColumn DataField="TRANGTHAI" HeaderText="Trạng thái" UniqueName="TRANGTHAI" />
            </Columns>
            <EditFormSettings EditFormType="Template">
                <FormTemplate>
                    <asp:Label ID="lblHV" runat="server" /><br />
                    <telerik:RadSearchBox ID="RadSearchBox1" runat="server" DataSourceID="LinqDataSource1"
                        DataTextField="NAME" DataValueField="MAHV" OnSearch="RadSearchBox1_Search" />
                    <table>
                        <tr>
                            <td><telerik:RadListBox ID="lboxHOCVIEN" runat="server" TransferToID="lboxTOLOP" OnTransferring="lboxHOCVIEN_Transferring" /></td>
                            <td><telerik:RadListBox ID="lboxTOLOP" runat="server" /></td>
                        </tr>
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
