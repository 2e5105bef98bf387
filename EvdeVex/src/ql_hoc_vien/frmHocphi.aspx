<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPageLayout.master" AutoEventWireup="true" CodeBehind="frmHocphi.aspx.cs" Inherits="EvdeVex.ql_hoc_vien.frmHocphi" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <div id="Div1" runat="server" class="Title">Đóng học phí</div>
    <telerik:RadGrid ID="grvHocphi" runat="server" OnNeedDataSource="grvHocphi_NeedDataSource">
        <MasterTableView CommandItemDisplay="Top" DataKeyNames="RECID" EditMode="EditForms">
            <Columns>
                <telerik:GridEditCommandColumn UniqueName="EditCommandColumn" />
                <telerik:GridBoundColumn DataField="MAHV" HeaderText="Mã học viên" UniqueName="MAHV" />
                <telerik:GridBoundColumn DataField="SOTIEN" HeaderText="Số tiền" UniqueName="SOTIEN" />
                <telerik:GridBoundColumn DataField="LOAITIEN" HeaderText="Loại tiền" UniqueName="LOAITIEN" />
                <telerik:GridBoundColumn DataField="NGAYDHP" HeaderText="Ngày đóng" UniqueName="NGAYDHP" />
                <telerik:GridBoundColumn DataField="LAN" HeaderText="Lần" UniqueName="LAN" />
                <telerik:GridBoundColumn DataField="NGUOITHU" HeaderText="Người thu" UniqueName="NGUOITHU" />
                <telerik:GridBoundColumn DataField="GHICHU" HeaderText="Ghi chú" UniqueName="GHICHU" />
            </Columns>
            <EditFormSettings EditFormType="Template">
                <FormTemplate>
                    Mã học viên <telerik:RadTextBox ID="txtMAHV" runat="server" Text='<%# Eval("MAHV") %>' />
                    <telerik:RadSearchBox ID="RadSearchBox1" runat="server" DataSourceID="SqlDataSource1"
                        DataTextField="NAME" DataValueField="MAHV" OnSearch="RadSearchBox1_Search" />
                    <asp:Button ID="btnCancel" runat="server" Text="Đóng" CommandName="Cancel" CausesValidation="False" />
                </FormTemplate>
            </EditFormSettings>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:TORVEBEXConnectionString %>"
        ProviderName="System.Data.SqlServerCe.3.5"
        SelectCommand="SELECT [MAHV], [HODEM] + ' ' + [TENHV] + ' | ' + [MAHV] AS [NAME] FROM [dbo].[LST_HOCVIEN]" />
    <telerik:RadNotification ID="rnAlert" runat="server" />
</asp:Content>
