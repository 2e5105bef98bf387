<%@ Page Language="C#" MasterPageFile="~/MasterPageLayout.master" AutoEventWireup="true" CodeBehind="frmLophoc2.aspx.cs" Inherits="EvdeVex.ql_danh_muc.frmLophoc2" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" Runat="Server">
     <div id="Div1" runat="server" class="Title">
        <asp:Label ID="lblMenu" runat="server"></asp:Label>
    </div>
    <table>
        <tr>
            <td colspan="2">
                <telerik:RadGrid ID="grvLophoc" runat="server" AllowPaging="True" 
                     AllowSorting="True" CellSpacing="0" GridLines="None" Height="410px" 
                     onneeddatasource="grvLophoc_NeedDataSource"  
                    ondeletecommand="grvLophoc_DeleteCommand" 
                    oninsertcommand="grvLophoc_InsertCommand" 
                    onupdatecommand="grvLophoc_UpdateCommand">
   <HeaderContextMenu 
                        CssClass="GridContextMenu GridContextMenu_Default">
                    </HeaderContextMenu>
                    <ClientSettings Scrolling-AllowScroll="True" Scrolling-UseStaticHeaders="True">
                        <Scrolling AllowScroll="True" UseStaticHeaders="True" />
                    </ClientSettings>
                    <MasterTableView CommandItemDisplay="Top" DataKeyNames="RECID" 
                        EditMode="EditForms" Font-Size="12px">
                        <CommandItemSettings ShowAddNewRecordButton="False" 
                            ShowExportToCsvButton="True" ShowExportToExcelButton="True" />
                        <RowIndicatorColumn>
                            <HeaderStyle Width="20px" />
                        </RowIndicatorColumn>
                        <ExpandCollapseColumn FilterControlAltText="Filter ExpandColumn column">
                            <HeaderStyle Width="20px" />
                        </ExpandCollapseColumn>
                        <Columns>
                            <telerik:GridButtonColumn ConfirmDialogType="RadWindow" ConfirmText="Bạn có chắc chắn muốn xóa?" 
                                ConfirmTitle="Thông báo" ButtonType="FontIconButton" CommandName="Delete" 
                                Text="Xóa" UniqueName="DeleteColumn">
                                <ItemStyle CssClass="MyImageButton" />
                            </telerik:GridButtonColumn>
                            <telerik:GridEditCommandColumn ButtonType="FontIconButton" UniqueName="EditCommandColumn">
                            <ItemStyle Width="10px" CssClass="MyImageButton" />
                            </telerik:GridEditCommandColumn>
                            <telerik:GridTemplateColumn UniqueName="TemplateColumn">
                                <ItemTemplate>
                                    <asp:Label ID="Label1" runat="server"></asp:Label>
                                </ItemTemplate>
                            </telerik:GridTemplateColumn>
                            <telerik:GridBoundColumn DataField="MALH" FilterControlAltText="Filter MALH column" 
                                HeaderText="Mã lớp học" UniqueName="MALH">
                            </telerik:GridBoundColumn>
                            <telerik:GridBoundColumn DataField="TENLH" FilterControlAltText="Filter TENLH column" 
                                HeaderText="Tên lớp học" UniqueName="TENLH">
                            </telerik:GridBoundColumn>
                            <telerik:GridBoundColumn DataField="THOIGIANHOC" 
                                FilterControlAltText="Filter THOIGIANHOC column" HeaderText="Thời gian học" 
                                UniqueName="THOIGIANHOC">
                            </telerik:GridBoundColumn>
                            <telerik:GridBoundColumn DataField="HOCPHI" FilterControlAltText="Filter HOCPHI column" 
                                HeaderText="Học phí" UniqueName="HOCPHI">
                            </telerik:GridBoundColumn>
                            <telerik:GridBoundColumn DataField="GHICHU" FilterControlAltText="Filter GHICHU column" 
                                HeaderText="Ghi chú" UniqueName="GHICHU">
                            </telerik:GridBoundColumn>
                            <telerik:GridBoundColumn DataField="TRANGTHAI" FilterControlAltText="Filter TRANGTHAI column" 
                                HeaderText="Trạng thái" UniqueName="TRANGTHAI">
                            </telerik:GridBoundColumn>
                        </Columns>
                        <EditFormSettings CaptionFormatString="Chi tiết thông tin lớp học :" 
                            CaptionDataField="MALH" InsertCaption="Thêm mới lớp học : "
                             UserControlName="ctr_danh_muc/ctrLopHoc.ascx">
                            <EditColumn FilterControlAltText="Filter EditCommandColumn column">
                            </EditColumn>
                        </EditFormSettings>
                    </MasterTableView>
                    <PagerStyle AlwaysVisible="True" />
                    <ClientSettings AllowKeyboardNavigation="True" ReorderColumnsOnClient="True" Selecting-AllowRowSelect="True">
                        <Selecting AllowRowSelect="True" />
                        <ClientEvents OnCommand="onCommand" OnRowDblClick="onEvent" />
                    </ClientSettings>
                </telerik:RadGrid>
            </td>
        </tr>
    </table>
    <telerik:RadNotification ID="rnAlert" runat="server">
    </telerik:RadNotification>
</asp:Content>
