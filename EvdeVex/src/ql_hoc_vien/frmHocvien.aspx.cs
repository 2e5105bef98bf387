/*
 * Lists, adds, edits and deletes LST_HOCVIEN rows through the grvHocvien RadGrid, with a new
 * TORVEBEXDataContext created for each write. The grid is bound explicitly on the first request
 * and through NeedDataSource after that, and both paths use getData. ItemDataBound greys out rows
 * whose TRANGTHAI is "0". For edit forms it fills the dropdowns from LST_DANHMUC and, when editing
 * an existing row, copies the row's cell values into the form controls. The Insert, Update and
 * Delete commands read those same controls by ID, apply the change with SubmitChanges and report
 * the result through rnAlert. ItemCommand opens the insert form itself so that a placeholder
 * picture can be supplied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business;
using Telerik.Web.UI;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Web.UI.WebControls;
using System.Drawing;

namespace EvdeVex.ql_hoc_vien
{
    public partial class frmHocvien : System.Web.UI.Page
    {

        /// <summary>
        /// The grid is bound explicitly only here and only on the first request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // On postbacks no manual bind happens; the grid raises NeedDataSource whenever it
            // needs rows again, such as after paging or a command.
            if (!IsPostBack)
            {
                grvHocvien.DataSource = getData();
                grvHocvien.DataBind();
            }
        }

        /// <summary>
        /// Only the DataSource is assigned here, because the grid calls DataBind itself after this
        /// event. Each call queries the full table again through getData.
        /// </summary>
        protected void grvHocvien_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            grvHocvien.DataSource = getData();
        }

        protected void grvHocvien_ItemDataBound(object sender, GridItemEventArgs e)
        {

            TORVEBEXDataStore<LST_DANHMUC> ds = new TORVEBEXDataStore<LST_DANHMUC>();

            if (e.Item is GridDataItem)
            {
                GridDataItem dataItem = e.Item as GridDataItem;
                // The cell text is compared with the literal "0", so only that exact text turns
                // the row WhiteSmoke; "1" or any other text keeps the default colour.
                if (dataItem["TRANGTHAI"].Text == "0")
                    dataItem.ForeColor = Color.WhiteSmoke;
            }


            // This branch handles both the insert form and the edit form of an existing row; the
            // two differ only in the else block below.
            if (e.Item is GridEditFormItem && e.Item.IsInEditMode)
            {
                GridEditFormItem item = e.Item as GridEditFormItem;
                // dtItem is the grid row being edited, and its cells are read only in the
                // non-insert branch.
                GridDataItem dtItem = item.ParentItem;
                #region Set data cho các control trên form edit
                RadDropDownList ddlQUOCTICH = (RadDropDownList)item.FindControl("ddlQUOCTICH");
                // Each dropdown is built the same way: a Hashtable holding a MALOAIDM category
                // code and TRANGTHAI "1" is passed to getFromDB, TENDM becomes the shown text and
                // MADM the stored value.
                Hashtable filterDDL = new Hashtable();
                filterDDL.Add("MALOAIDM", "QUOCGIA");
                filterDDL.Add("TRANGTHAI", "1");
                ddlQUOCTICH.DataSource = ds.getFromDB(filterDDL);
                ddlQUOCTICH.DataTextField = "TENDM";
                ddlQUOCTICH.DataValueField = "MADM";

                RadDropDownList ddlDANTOC = (RadDropDownList)item.FindControl("ddlDANTOC");
                Hashtable filterDT = new Hashtable();
                filterDT.Add("MALOAIDM", "DANTOC");
                filterDT.Add("TRANGTHAI", "1");
                ddlDANTOC.DataSource = ds.getFromDB(filterDT);
                ddlDANTOC.DataTextField = "TENDM";
                ddlDANTOC.DataValueField = "MADM";

                RadDropDownList ddlTONGIAO = (RadDropDownList)item.FindControl("ddlTONGIAO");
                Hashtable filterTG = new Hashtable();
                filterTG.Add("MALOAIDM", "TONGIAO");
                filterTG.Add("TRANGTHAI", "1");
                // Only this list is re-sorted by TENDM; the other lists keep whatever order
                // getFromDB returns.
                ddlTONGIAO.DataSource = ds.getFromDB(filterTG).OrderBy(a => a.TENDM);
                ddlTONGIAO.DataTextField = "TENDM";
                ddlTONGIAO.DataValueField = "MADM";

                RadDropDownList ddlCHUCVU = (RadDropDownList)item.FindControl("ddlCHUCVU");
                Hashtable filterCV = new Hashtable();
                filterCV.Add("MALOAIDM", "CHUCVU");
                filterCV.Add("TRANGTHAI", "1");
                ddlCHUCVU.DataSource = ds.getFromDB(filterCV);
                ddlCHUCVU.DataTextField = "TENDM";
                ddlCHUCVU.DataValueField = "MADM";

                RadDropDownList ddlCHUCDANH = (RadDropDownList)item.FindControl("ddlCHUCDANH");
                Hashtable filterCD = new Hashtable();
                filterCD.Add("MALOAIDM", "CHUCDANH");
                filterCD.Add("TRANGTHAI", "1");
                ddlCHUCDANH.DataSource = ds.getFromDB(filterCD);
                ddlCHUCDANH.DataTextField = "TENDM";
                ddlCHUCDANH.DataValueField = "MADM";

                RadDropDownList ddlTRINHDO = (RadDropDownList)item.FindControl("ddlTRINHDO");
                Hashtable filterTD = new Hashtable();
                filterTD.Add("MALOAIDM", "TRINHDO");
                filterTD.Add("TRANGTHAI", "1");
                ddlTRINHDO.DataSource = ds.getFromDB(filterTD);
                ddlTRINHDO.DataTextField = "TENDM";
                ddlTRINHDO.DataValueField = "MADM";

                RadDropDownList ddlCHUYENMON = (RadDropDownList)item.FindControl("ddlCHUYENMON");
                Hashtable filterCM = new Hashtable();
                filterCM.Add("MALOAIDM", "CHUYENMON");
                filterCM.Add("TRANGTHAI", "1");
                ddlCHUYENMON.DataSource = ds.getFromDB(filterCM);
                ddlCHUYENMON.DataTextField = "TENDM";
                ddlCHUYENMON.DataValueField = "MADM";

                RadDropDownList ddlGIOITINH = (RadDropDownList)item.FindControl("ddlGIOITINH");
                Hashtable filterGT = new Hashtable();
                filterGT.Add("MALOAIDM", "GIOITINH");
                filterGT.Add("TRANGTHAI", "1");
                ddlGIOITINH.DataSource = ds.getFromDB(filterGT);
                ddlGIOITINH.DataTextField = "TENDM";
                ddlGIOITINH.DataValueField = "MADM";

                // These radio lists get no DataSource here; the only thing set on them is a
                // selected value, and only in edit mode.
                RadioButtonList rblDANGVIEN = (RadioButtonList)item.FindControl("rblDANGVIEN");
                RadioButtonList rblLOAIGIAY = (RadioButtonList)item.FindControl("rblLOAIGIAY");
                RadioButtonList rblDOANVIEN = (RadioButtonList)item.FindControl("rblDOANVIEN");
                RadioButtonList rblTHUONGBINH = (RadioButtonList)item.FindControl("rblTHUONGBINH");
                RadioButtonList rblLIETSY = (RadioButtonList)item.FindControl("rblLIETSY");
                RadioButtonList rblTRANGTHAI = (RadioButtonList)item.FindControl("rblTRANGTHAI");

                RadBinaryImage img = (RadBinaryImage)item.FindControl("rbiPICTURE");
                RadTextBox txtMAHV = (RadTextBox)item.FindControl("txtMAHV");
                #endregion

                // The insert form gets no preset values, so every control keeps its default
                // selection.
                if (e.Item is GridEditFormInsertItem || e.Item is GridDataInsertItem)
                {
                }
                else
                {
                    #region set giá trị cho các trường dropdownlist
                    // Each selection is taken from the text of a grid cell looked up by column
                    // name, so the cell text must equal one of the list's MADM values to select
                    // anything.
                    ddlQUOCTICH.SelectedValue = dtItem["QUOCGIA"].Text;
                    ddlDANTOC.SelectedValue = dtItem["DANTOC"].Text;
                    ddlTONGIAO.SelectedValue = dtItem["TONGIAO"].Text;
                    ddlCHUCVU.SelectedValue = dtItem["CHUCVU"].Text;
                    ddlCHUCDANH.SelectedValue = dtItem["CHUCDANH"].Text;
                    ddlTRINHDO.SelectedValue = dtItem["TRINHDO"].Text;
                    ddlCHUYENMON.SelectedValue = dtItem["CHUYENMON"].Text;
                    ddlGIOITINH.SelectedValue = dtItem["GIOITINH"].Text;

                    rblDANGVIEN.SelectedValue = dtItem["DANGVIEN"].Text;
                    rblDOANVIEN.SelectedValue = dtItem["DOANVIEN"].Text;
                    rblLOAIGIAY.SelectedValue = dtItem["LOAIGIAY"].Text;
                    rblTHUONGBINH.SelectedValue = dtItem["THUONGBINH"].Text;
                    // The radio list is rblLIETSY, but its value comes from the CONLIETSY column.
                    rblLIETSY.SelectedValue = dtItem["CONLIETSY"].Text;
                    rblTRANGTHAI.SelectedValue = dtItem["TRANGTHAI"].Text;

                    // MAHV is locked when editing because Update and Delete find the record by the
                    // grid's MAHV data key, and Update never writes MAHV back.
                    txtMAHV.ReadOnly = true;
                    txtMAHV.BackColor = Color.WhiteSmoke;
                    #endregion

                }

                #region Bind data
                // The dropdowns are bound last, for both insert and edit forms, after any
                // SelectedValue was assigned above.
                ddlQUOCTICH.DataBind();
                ddlDANTOC.DataBind();
                ddlTONGIAO.DataBind();
                ddlCHUCVU.DataBind();
                ddlCHUCDANH.DataBind();
                ddlTRINHDO.DataBind();
                ddlCHUYENMON.DataBind();
                ddlGIOITINH.DataBind();
                #endregion

            }

        }

        #region Method
        /// <summary>
        /// Called by Page_Load and NeedDataSource. The empty Hashtable passes no filter entries, so
        /// the grid gets whatever getFromDB returns without conditions.
        /// </summary>
        public List<LST_HOCVIEN> getData()
        {
            TORVEBEXDataStore<LST_HOCVIEN> ds = new TORVEBEXDataStore<LST_HOCVIEN>();
            return ds.getFromDB(new Hashtable());
        }
        #endregion

        #region Command
        /// <summary>
        /// The cast assumes the insert runs in an edit form. Each int.Parse on a radio list's
        /// SelectedValue throws a FormatException when no option is chosen, because the value is
        /// then an empty string. That exception is raised before the try block, so it leaves the
        /// handler and rnAlert is not shown.
        /// </summary>
        protected void grvHocvien_InsertCommand(object sender, GridCommandEventArgs e)
        {
            GridEditFormInsertItem item = (GridEditFormInsertItem)e.Item;
            RadAsyncUpload rau = (RadAsyncUpload)item.FindControl("rauUpload");
            // THAMNIEN goes through Convert.ToInt32, so an empty numeric box gives 0 and a
            // fractional value is rounded half to even: 2.5 becomes 2 and 3.5 becomes 4.
            LST_HOCVIEN hv = new LST_HOCVIEN
            {
                MAHV = ((RadTextBox)item.FindControl("txtMAHV")).Text,
                HODEM = ((RadTextBox)item.FindControl("txtHODEM")).Text,
                TENHV = ((RadTextBox)item.FindControl("txtTENHV")).Text,
                NGAYSINH = ((RadDatePicker)item.FindControl("rdpNGAYSINH")).SelectedDate,
                GIOITINH = ((RadDropDownList)item.FindControl("ddlGIOITINH")).SelectedValue,
                LOAIGIAY = int.Parse(((RadioButtonList)item.FindControl("rblLOAIGIAY")).SelectedValue),
                SOCMND = ((RadTextBox)item.FindControl("rntxtCMND")).Text,
                NGAYCAP = ((RadDatePicker)item.FindControl("rdpNGAYCAP")).SelectedDate,
                NOICAP = ((RadTextBox)item.FindControl("txtNOICAP")).Text,
                DIACHI = ((RadTextBox)item.FindControl("txtDIACHI")).Text,
                HOKHAU = ((RadTextBox)item.FindControl("txtHOKHAU")).Text,
                QUEQUAN = ((RadTextBox)item.FindControl("txtQUEQUAN")).Text,
                TEL = ((RadTextBox)item.FindControl("txtTEL")).Text,
                MOBILE = ((RadTextBox)item.FindControl("txtMOBILE")).Text,
                EMAIL = ((RadTextBox)item.FindControl("txtEMAIL")).Text,
                QUOCTICH = ((RadDropDownList)item.FindControl("ddlQUOCTICH")).SelectedValue,
                DANTOC = ((RadDropDownList)item.FindControl("ddlDANTOC")).SelectedValue,
                TONGIAO = ((RadDropDownList)item.FindControl("ddlTONGIAO")).SelectedValue,
                COQUANCT = ((RadTextBox)item.FindControl("txtCOQUAN")).Text,
                CHUCVU = ((RadDropDownList)item.FindControl("ddlCHUCVU")).SelectedValue,
                CHUCDANH = ((RadDropDownList)item.FindControl("ddlCHUCDANH")).SelectedValue,
                TRINHDO = ((RadDropDownList)item.FindControl("ddlTRINHDO")).SelectedValue,
                CHUYENMON = ((RadDropDownList)item.FindControl("ddlCHUYENMON")).SelectedValue,
                DANGVIEN = int.Parse(((RadioButtonList)item.FindControl("rblDANGVIEN")).SelectedValue),
                NGAYVAODANG = ((RadDatePicker)item.FindControl("rdpNGAYVAODANG")).SelectedDate,
                DOANVIEN = int.Parse(((RadioButtonList)item.FindControl("rblDOANVIEN")).SelectedValue),
                NGAYDOANVIEN = ((RadDatePicker)item.FindControl("rdpNGAYDOANVIEN")).SelectedDate,
                THUONGBINH = int.Parse(((RadioButtonList)item.FindControl("rblTHUONGBINH")).SelectedValue),
                CONLIETSY = int.Parse(((RadioButtonList)item.FindControl("rblLIETSY")).SelectedValue),
                THAMNIEN = Convert.ToInt32(((RadNumericTextBox)item.FindControl("rnbTHAMNIEN")).Value),
                KHENTHUONG = ((RadTextBox)item.FindControl("txtKHENTHUONG")).Text,
                KYLUAT = ((RadTextBox)item.FindControl("txtKYLUAT")).Text,
                TRANGTHAI = ((RadioButtonList)item.FindControl("rblTRANGTHAI")).SelectedValue,
                GHICHU = ((RadTextBox)item.FindControl("txtGHICHU")).Text
            };
            // Only the first uploaded file is stored. When nothing is uploaded, PICTURE is left
            // unset, because the placeholder bytes that ItemCommand put into the form are not read
            // back here.
            if (rau.UploadedFiles != null && rau.UploadedFiles.Count > 0)
            {
                UploadedFile file = rau.UploadedFiles[0];
                // The buffer is sized from the stream length, and the (int) cast limits a single
                // read to int.MaxValue bytes.
                byte[] buffer = new byte[file.InputStream.Length];
                file.InputStream.Read(buffer, 0, (int)file.InputStream.Length);
                hv.PICTURE = buffer;
            }
            // InsertOnSubmit only queues the row; the database write and any failure it causes
            // happen at SubmitChanges inside the try block.
            TORVEBEXDataContext dc = new TORVEBEXDataContext();
            dc.LST_HOCVIENs.InsertOnSubmit(hv);
            try
            {
                dc.SubmitChanges();
                rnAlert.Text = "Thêm mới học viên thành công ";
            }
            catch (Exception ex)
            {
                rnAlert.Text = "Có lỗi xảy ra \n" + ex.Message;
            }
            // The notification is shown in both cases, with either the success text or the error
            // message.
            rnAlert.Show();
        }

        /// <summary>
        /// Update reloads the current record in a new context, overwrites every form field except
        /// MAHV and replaces PICTURE only when a file was uploaded. SubmitChanges then writes
        /// whatever the change tracker sees as modified.
        /// </summary>
        protected void grvHocvien_UpdateCommand(object sender, GridCommandEventArgs e)
        {
            TORVEBEXDataContext dc = new TORVEBEXDataContext();
            GridEditableItem item = e.Item as GridEditableItem;
            // DataKeyValues holds an entry only for fields listed in the grid's DataKeyNames, so
            // MAHV must be one of them.
            string mahv = item.OwnerTableView.DataKeyValues[item.ItemIndex]["MAHV"].ToString();
            // SingleOrDefault returns null when no row has this MAHV and throws when more than one
            // does.
            LST_HOCVIEN hv = dc.LST_HOCVIENs.Where(hv1 => hv1.MAHV.Equals(mahv)).SingleOrDefault();

            #region lấy giá trị trên form và gán vào đối tượng hv
            RadAsyncUpload rau = (RadAsyncUpload)item.FindControl("rauUpload");
            hv.HODEM = ((RadTextBox)item.FindControl("txtHODEM")).Text;
            hv.TENHV = ((RadTextBox)item.FindControl("txtTENHV")).Text;
            hv.NGAYSINH = ((RadDatePicker)item.FindControl("rdpNGAYSINH")).SelectedDate;
            hv.GIOITINH = ((RadDropDownList)item.FindControl("ddlGIOITINH")).SelectedValue;
            // As in Insert, these int.Parse calls run outside any try block, so an unselected
            // radio list ends the handler with an exception.
            hv.LOAIGIAY = int.Parse(((RadioButtonList)item.FindControl("rblLOAIGIAY")).SelectedValue);
            hv.SOCMND = ((RadTextBox)item.FindControl("rntxtCMND")).Text;
            hv.NGAYCAP = ((RadDatePicker)item.FindControl("rdpNGAYCAP")).SelectedDate;
            hv.NOICAP = ((RadTextBox)item.FindControl("txtNOICAP")).Text;
            hv.DIACHI = ((RadTextBox)item.FindControl("txtDIACHI")).Text;
            hv.HOKHAU = ((RadTextBox)item.FindControl("txtHOKHAU")).Text;
            hv.QUEQUAN = ((RadTextBox)item.FindControl("txtQUEQUAN")).Text;
            hv.TEL = ((RadTextBox)item.FindControl("txtTEL")).Text;
            hv.MOBILE = ((RadTextBox)item.FindControl("txtMOBILE")).Text;
            hv.EMAIL = ((RadTextBox)item.FindControl("txtEMAIL")).Text;
            hv.QUOCTICH = ((RadDropDownList)item.FindControl("ddlQUOCTICH")).SelectedValue;
            hv.DANTOC = ((RadDropDownList)item.FindControl("ddlDANTOC")).SelectedValue;
            hv.TONGIAO = ((RadDropDownList)item.FindControl("ddlTONGIAO")).SelectedValue;
            hv.COQUANCT = ((RadTextBox)item.FindControl("txtCOQUAN")).Text;
            hv.CHUCVU = ((RadDropDownList)item.FindControl("ddlCHUCVU")).SelectedValue;
            hv.CHUCDANH = ((RadDropDownList)item.FindControl("ddlCHUCDANH")).SelectedValue;
            hv.TRINHDO = ((RadDropDownList)item.FindControl("ddlTRINHDO")).SelectedValue;
            hv.CHUYENMON = ((RadDropDownList)item.FindControl("ddlCHUYENMON")).SelectedValue;
            hv.DANGVIEN = int.Parse(((RadioButtonList)item.FindControl("rblDANGVIEN")).SelectedValue);
            hv.NGAYVAODANG = ((RadDatePicker)item.FindControl("rdpNGAYVAODANG")).SelectedDate;
            hv.DOANVIEN = int.Parse(((RadioButtonList)item.FindControl("rblDOANVIEN")).SelectedValue);
            hv.NGAYDOANVIEN = ((RadDatePicker)item.FindControl("rdpNGAYDOANVIEN")).SelectedDate;
            hv.THUONGBINH = int.Parse(((RadioButtonList)item.FindControl("rblTHUONGBINH")).SelectedValue);
            hv.CONLIETSY = int.Parse(((RadioButtonList)item.FindControl("rblLIETSY")).SelectedValue);
            hv.THAMNIEN = Convert.ToInt32(((RadNumericTextBox)item.FindControl("rnbTHAMNIEN")).Value);
            hv.KHENTHUONG = ((RadTextBox)item.FindControl("txtKHENTHUONG")).Text;
            hv.KYLUAT = ((RadTextBox)item.FindControl("txtKYLUAT")).Text;
            hv.TRANGTHAI = ((RadioButtonList)item.FindControl("rblTRANGTHAI")).SelectedValue;
            hv.GHICHU = ((RadTextBox)item.FindControl("txtGHICHU")).Text;
            #endregion

            #region lấy ảnh và trả về kiểu byte
            // When no file was uploaded, UploadedFiles[0] throws and the empty catch swallows it,
            // so the stored picture stays as it is.
            try
            {
                UploadedFile file = rau.UploadedFiles[0];
                byte[] buffer = new byte[file.InputStream.Length];
                file.InputStream.Read(buffer, 0, (int)file.InputStream.Length);
                hv.PICTURE = buffer;
            }
            catch { }
            #endregion

            try
            {
                // Only this save is guarded; any error from SubmitChanges is shown in rnAlert
                // instead of being thrown.
                dc.SubmitChanges();
                rnAlert.Text = "Cập nhật thành công học viên có mã số : " + mahv;
            }
            catch (Exception ex)
            {
                rnAlert.Text = "Có lỗi xảy ra. \n " + ex.Message;
            }
            rnAlert.Show();
        }

        /// <summary>
        /// Delete reloads the record by the MAHV data key in a new context and removes it. If no
        /// row matches, hv is null and DeleteOnSubmit throws an ArgumentNullException; that happens
        /// inside the try block, so it is shown as an error message.
        /// </summary>
        protected void grvHocvien_DeleteCommand(object sender, GridCommandEventArgs e)
        {
            GridDataItem item = (GridDataItem)e.Item;
            // The key is read the same way as in Update, so MAHV must again be in DataKeyNames.
            string mahv = item.OwnerTableView.DataKeyValues[item.ItemIndex]["MAHV"].ToString();
            TORVEBEXDataContext dc = new TORVEBEXDataContext();
            LST_HOCVIEN hv = dc.LST_HOCVIENs.Where(hv1 => hv1.MAHV.Equals(mahv)).SingleOrDefault();
            try
            {
                dc.LST_HOCVIENs.DeleteOnSubmit(hv);
                dc.SubmitChanges();
                rnAlert.Text = "Xóa thành công học viên có mã : " + mahv;
            }
            catch (Exception ex)
            {
                rnAlert.Text = "Có lỗi xảy ra. \n " + ex.Message;
            }
            rnAlert.Show();
        }

        protected void grvHocvien_ItemCommand(object sender, GridCommandEventArgs e)
        {
            // Only the grid's built-in InitInsert command is intercepted; every other command
            // passes through unchanged.
            if (e.CommandName == RadGrid.InitInsertCommandName)
            {
                // The default handling is cancelled so that the insert form can be opened below
                // with initial values.
                e.Canceled = true;
                ListDictionary values = new ListDictionary();
                // The root-relative path is mapped to a file on disk, and ReadAllBytes throws if
                // that file is missing. The bytes become the starting PICTURE value of the insert
                // form.
                values["PICTURE"] = File.ReadAllBytes(Server.MapPath("/images/no_image.jpg"));
                e.Item.OwnerTableView.InsertItem(values);
            }
        }

        #endregion
    }
}
