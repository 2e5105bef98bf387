<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPageLayout.master" AutoEventWireup="true" CodeBehind="frmDanhmuc2.aspx.cs" Inherits="EvdeVex.ql_danh_muc.frmDanhmuc2" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" Runat="Server">
    <div id="Div1" runat="server" class="Title">
        <asp:Label ID="lblMenu" runat="server"></asp:Label>
    </div>
    <table>
        <tr>
            <td class="cell" width="20%">
                Chọn loại danh mục</td>
            <td class="cell" width="70%">
                <telerik:RadDropDownList ID="ddlLOAIDM" runat="server" AutoPostBack="True" 
                    onselectedindexchanged="ddlLOAIDM_SelectedIndexChanged">
                </telerik:RadDropDownList>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <telerik:RadGrid ID="grvDanhMuc" runat="server" AllowPaging="True" 
                    AllowSorting="True" CellSpacing="0" GridLines="None" Height="410px" 
                    onitemdatabound="grvDanhMuc_ItemDataBound" 
                    onneeddatasource="grvDanhMuc_NeedDataSource" 
                    ondeletecommand="grvDanhMuc_DeleteCommand" 
                    oninsertcommand="grvDanhMuc_InsertCommand" 
                    onupdatecommand="grvDanhMuc_UpdateCommand">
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
                        <EditFormSettings CaptionDataField="MADM" CaptionFormatString="Chi tiết danh mục : {0}"
                             InsertCaption="Thêm mới danh mục :" UserControlName="ctr_danh_muc/ctrDanhMuc.ascx">
                            <EditColumn FilterControlAltText="Filter EditCommandColumn column">
                            </EditColumn>
                        </EditFormSettings>
                        <SortExpressions>
                            <telerik:GridSortExpression FieldName="MADM" />
                        </SortExpressions>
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
                            <telerik:GridBoundColumn DataField="MADM" FilterControlAltText="Filter MADM column" 
                                HeaderText="Mã danh mục" UniqueName="MADM">
                            </telerik:GridBoundColumn>
                            <telerik:GridBoundColumn DataField="TENDM" FilterControlAltText="Filter TENDM column" 
                                HeaderText="Danh mục" UniqueName="TENDM">
                            </telerik:GridBoundColumn>
                            <telerik:GridBoundColumn DataField="LST_LOAIDM.TENLOAIDM" FilterControlAltText="Filter LST_LOAIDM.TENLOAIDM column"  
                                HeaderText="Loại danh mục" UniqueName="LST_LOAIDM.TENLOAIDM">
                            </telerik:GridBoundColumn>
                            <telerik:GridBoundColumn DataField="GHICHU" FilterControlAltText="Filter GHICHU column" 
                                HeaderText="Ghi chú" UniqueName="GHICHU">
                            </telerik:GridBoundColumn>
                            <telerik:GridBoundColumn DataField="TRANGTHAI" FilterControlAltText="Filter TRANGTHAI column" 
                                HeaderText="Trạng thái" UniqueName="TRANGTHAI">
                            </telerik:GridBoundColumn>
                        </Columns>
                        <EditFormSettings CaptionFormatString="Chi tiết danh mục :" 
                            CaptionDataField="MADM" InsertCaption="Thêm mới danh mục :" 
                            UserControlName="ctr_danh_muc/ctrDanhMuc.ascx">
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
