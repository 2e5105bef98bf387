<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPageLayout.master" AutoEventWireup="true" CodeBehind="frmLopMonhoc.aspx.cs" Inherits="EvdeVex.ql_hoc_tap.frmLopMonhoc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <div id="Div1" runat="server" class="Title">
        <asp:Label ID="lblMenu" runat="server" Text="Môn học của lớp" />
    </div>
    Chọn lớp học <telerik:RadDropDownList ID="ddlLOPHOC" runat="server" AutoPostBack="True" DefaultMessage="Chọn lớp học"
        OnSelectedIndexChanged="ddlLOPHOC_SelectedIndexChanged" />
    <telerik:RadGrid ID="grvLopMonhoc" runat="server" OnNeedDataSource="grvLopMonhoc_NeedDataSource"
        OnItemDataBound="grvLopMonhoc_ItemDataBound" OnInsertCommand="grvLopMonhoc_InsertCommand"
        OnDeleteCommand="grvLopMonhoc_DeleteCommand">
        <MasterTableView CommandItemDisplay="Top" DataKeyNames="RECID" EditMode="EditForms">
            <Columns>
                <telerik:GridButtonColumn ConfirmText="Bạn có chắc chắn muốn xóa?" CommandName="Delete" Text="Xóa" UniqueName="DeleteColumn" />
                <telerik:GridBoundColumn DataField="MALH" HeaderText="Mã lớp học" UniqueName="MALH" />
                <telerik:GridBoundColumn DataField="MAMH" HeaderText="Mã môn học" UniqueName="MAMH" />
                <telerik:GridBoundColumn DataField="TRANGTHAI" HeaderText="Trạng thái" UniqueName="TRANGTHAI" />
            </Columns>
            <EditFormSettings EditFormType="Template">
                <FormTemplate>
                    <asp:Label ID="lblMAMH" runat="server" /><br /><asp:Label ID="lblTEXT" runat="server" />
                    <telerik:RadSearchBox ID="RadSearchBox1" runat="server" DataSourceID="LinqDataSource1"
                        DataTextField="NAME" DataValueField="MAMH" OnSearch="RadSearchBox1_Search" />
                    <table>
                        <tr>
                            <td><telerik:RadListBox ID="lboxMONHOC" runat="server" TransferToID="lboxTOLOP" OnTransferring="lboxMONHOC_Transferring" /></td>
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
