/*
 * Lets a user pick a class from a drop-down, list its student enrolments in a Telerik grid, and
 * add or remove enrolments. The grid is filled through getData, which filters by the selected
 * class, so the drop-down must be bound before any grid binding. When the grid's insert form is
 * bound, it fills one list box with all students and a second one, lboxTOLOP, with students
 * already in the class. The insert command reads lboxTOLOP back and writes only the pairs not yet
 * stored. Each handler opens its own data context, so no database state is shared between requests
 * or handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Business;
using Telerik.Web.UI;



namespace EvdeVex.ql_hoc_tap
{
    public partial class frmLopHocvien : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The class list is bound before the grid because getData reads the drop-down's
                // SelectedValue and SelectedIndex to build its filter.
                TORVEBEXDataContext db = new TORVEBEXDataContext();
                ddlLOPHOC.DataSource = db.LST_LOPHOCs.Select(lh => lh).ToList();
                ddlLOPHOC.DataTextField = "TENLH";
                ddlLOPHOC.DataValueField = "MALH";
                ddlLOPHOC.DataBind();
                grvLopHocvien.DataSource = getData();
                grvLopHocvien.DataBind();
            }
        }
        /// <summary>
        /// Builds the enrolment query for the grid, reading the selected class from the drop-down
        /// on every call.
        /// </summary>
        private List<F_LOP_HOCVIEN> getData()
        {
            Hashtable condition = new Hashtable();
            condition.Add("MALH", ddlLOPHOC.SelectedValue);
            TORVEBEXDataStore<F_LOP_HOCVIEN> db=new TORVEBEXDataStore<F_LOP_HOCVIEN>();
            // When no class is selected (SelectedIndex is -1), an empty condition table is passed
            // instead of one keyed by MALH.
            return db.getFromDB(ddlLOPHOC.SelectedIndex >= 0 ? condition : new Hashtable());
        }


        /// <summary>
        /// Lets the grid rebind itself on later postbacks through the same getData filter, so the
        /// current class selection stays applied.
        /// </summary>
        protected void grvLopHocvien_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            grvLopHocvien.DataSource = getData();
        }

        /// <summary>
        /// Changing the class rebinds the grid at once, so the rows shown match the new selection.
        /// </summary>
        protected void ddlLOPHOC_SelectedIndexChanged(object sender, DropDownListEventArgs e)
        {
            grvLopHocvien.DataSource = getData();
            grvLopHocvien.DataBind();
        }

        /// <summary>
        /// Turns each student left in the insert form's lboxTOLOP box into a new enrolment row for
        /// the selected class, with TRANGTHAI set to "1".
        /// </summary>
        protected void grvLopHocvien_InsertCommand(object sender, GridCommandEventArgs e)
        {
            TORVEBEXDataContext db=new TORVEBEXDataContext();
            GridEditFormInsertItem item = (GridEditFormInsertItem)e.Item;
            RadListBox lboxChoInsert = item.FindControl("lboxTOLOP") as RadListBox;
            List<F_LOP_HOCVIEN> list=new List<F_LOP_HOCVIEN>();
            if(lboxChoInsert.Items.Count>0)
            {
                foreach (var obj in lboxChoInsert.Items)
                {
                    if (!obj.Value.Equals("1"))
                    {
                        F_LOP_HOCVIEN hv = new F_LOP_HOCVIEN
                        {
                            MALH = ddlLOPHOC.SelectedValue,
                            MAHV = obj.Value,
                            TRANGTHAI = "1"
                        };
                        // A student goes in only when no row for this class and student exists
                        // yet and the student is not already in this submission. For example, 3
                        // new picks with 1 already enrolled inserts 2.
                        if (checkHVNotExistInClass(hv) && !list.Exists(l => l.MAHV == hv.MAHV))
                        {
                            list.Add(hv);
                        }
                    }
                }
            }
            // All new rows go in one SubmitChanges call. An empty list still reaches SubmitChanges
            // and yields the "none added" message.
            db.F_LOP_HOCVIENs.InsertAllOnSubmit(list);
            try
            {
                db.SubmitChanges();
                // The message reports list.Count, so picking 3 students where 1 is already
                // enrolled reports 2 added.
                rnAlert.Text = list.Count>0 ?"Thêm mới "+list.Count+" học viên vào lớp "+ddlLOPHOC.SelectedText+" thành công ":"Không có học viên nào được thêm vào lớp "+ddlLOPHOC.SelectedText;
            }
            catch (Exception exception)
            {
                rnAlert.Text = "Có lỗi xảy ra \n" + exception.Message;                
            }
            rnAlert.Show();
        }

        /// <summary>
        /// Fills the grid's insert form each time it is bound: the left box lists every student,
        /// and the right box lists those already enrolled in the selected class.
        /// </summary>
        protected void grvLopHocvien_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridEditFormInsertItem || e.Item is GridDataInsertItem)
            {
                TORVEBEXDataContext db=new TORVEBEXDataContext();
                // Each entry's text joins the family and given names and the student code with " |
                // ", while its value is the bare MAHV that the insert command reads.
                var listHV = (from l in db.LST_HOCVIENs
                             select new
                             {
                                 NAME = l.HODEM + " " + l.TENHV + " | " +l.MAHV,
                                 MAHV = l.MAHV,
                                 FULLNAME=l.HODEM + " " + l.TENHV,
                                 NGAYSINH=l.NGAYSINH
                             }).ToList();
                GridEditFormInsertItem item = (GridEditFormInsertItem)e.Item;
                RadListBox lboxHocviens = item.FindControl("lboxHOCVIEN") as RadListBox;
                Label lbl = item.FindControl("lblHV") as Label;
                if (ddlLOPHOC.SelectedIndex >= 0)
                {
                    lbl.Text = "Danh sách học viên hiện tại ở lớp " + ddlLOPHOC.SelectedText;
                    lboxHocviens.DataSource = listHV;
                    lboxHocviens.DataTextField = "NAME";
                    lboxHocviens.DataValueField = "MAHV";
                    lboxHocviens.DataBind();

                    RadListBox lboxChoInsert = item.FindControl("lboxTOLOP") as RadListBox;
                    // Preloading current members into lboxTOLOP means they come back in the insert
                    // command, where checkHVNotExistInClass filters them out again.
                    lboxChoInsert.DataSource = (from hv in db.LST_HOCVIENs
                                                join lp in db.F_LOP_HOCVIENs on hv.MAHV equals lp.MAHV
                                                where lp.MALH.Equals(ddlLOPHOC.SelectedValue)
                                                select new
                                                {
                                                    NAME = hv.HODEM + " " + hv.TENHV + " | " +hv.MAHV,
                                                    MAHV=hv.MAHV,
                                                }).ToList();
                    lboxChoInsert.DataTextField = "NAME";
                    lboxChoInsert.DataValueField = "MAHV";
                    lboxChoInsert.DataBind();

                }
                else
                {
                    // With no class selected, both list boxes stay unbound and the label shows a
                    // link back to this page.
                    lbl.Text = "<a href='/ql_hoc_tap/frmLopHocvien.aspx'>Quay lại để chọn lớp học</a>";
                }
            }
        }

        /// <summary>
        /// Returns true only when no F_LOP_HOCVIEN row pairs this MAHV with this MALH. It runs one
        /// database query per candidate through its own data context.
        /// </summary>
        private bool checkHVNotExistInClass(F_LOP_HOCVIEN obj)
        {
            TORVEBEXDataContext db = new TORVEBEXDataContext();
            var listHV = db.F_LOP_HOCVIENs.Where(hv => hv.MAHV.Equals(obj.MAHV) && hv.MALH.Equals(obj.MALH)).ToList();
            return listHV.Count <= 0;
        }

        protected void lboxHOCVIEN_Transferring(object sender, RadListBoxTransferringEventArgs e)
        {
            e.Cancel = true;
            if (e.DestinationListBox.Items.Contains(e.SourceListBox.SelectedItem))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Supplies LinqDataSource1 with every student, with NAME joining names, code and birth
        /// date separated by spaces.
        /// </summary>
        protected void LinqDataSource1_Selecting(object sender, LinqDataSourceSelectEventArgs e)
        {
            TORVEBEXDataContext db = new TORVEBEXDataContext();
            e.Result = (from l in db.LST_HOCVIENs
                        select new
                        {
                            NAME = l.HODEM + " " + l.TENHV + " " + l.MAHV + " " + l.NGAYSINH,
                            MAHV=l.MAHV,
                            FULLNAME = l.HODEM + " " + l.TENHV,
                            NGAYSINH = l.NGAYSINH
                        }).ToList();
        }

        /// <summary>
        /// Rebinds the insert form's lboxHOCVIEN from a search. The box is found through the search
        /// box's naming container, so it must sit in the same container.
        /// </summary>
        protected void RadSearchBox1_Search(object sender, SearchBoxEventArgs e)
        {
            TORVEBEXDataContext db=new TORVEBEXDataContext();
            RadSearchBox searchBox = (RadSearchBox)sender;
            RadListBox lboxHocviens = searchBox.NamingContainer.FindControl("lboxHOCVIEN") as RadListBox;
            if (e.DataItem != null)
            {
                // A picked suggestion arrives as a dictionary, and its "MAHV" value is matched as
                // a substring of student codes.
                lboxHocviens.DataSource = db.LST_HOCVIENs.Where(l => l.MAHV.Contains(((Dictionary<string, object>)e.DataItem)["MAHV"].ToString()))
                    .Select(l => new {NAME=l.HODEM+" "+l.TENHV+" | " +l.MAHV,l.MAHV}).ToList();
            }
            else
            {
                // Free text matches a student if it occurs in the code, family name, given name or
                // the text form of the birth date.
                lboxHocviens.DataSource = db.LST_HOCVIENs.Where(hv => hv.MAHV.Contains(e.Text) || hv.HODEM.Contains(e.Text) || hv.TENHV.Contains(e.Text) || hv.NGAYSINH.ToString().Contains(e.Text))
                .Select(l => new { NAME = l.HODEM + " " + l.TENHV + " | " +l.MAHV, l.MAHV}).ToList();
            }
            lboxHocviens.DataBind();
        }

        protected void grvLopHocvien_DeleteCommand(object sender, GridCommandEventArgs e)
        {

            GridDataItem item = (GridDataItem)e.Item;
            // The row is found by the grid's RECID data key, so RECID must be listed in the table
            // view's DataKeyNames.
            string recid = item.OwnerTableView.DataKeyValues[item.ItemIndex]["RECID"].ToString();

            TORVEBEXDataContext db = new TORVEBEXDataContext();
            // The lookup compares RECID as text against the key string.
            F_LOP_HOCVIEN hv = db.F_LOP_HOCVIENs.Where(lh => lh.RECID.ToString().Equals(recid)).SingleOrDefault();
            try
            {
                db.F_LOP_HOCVIENs.DeleteOnSubmit(hv);
                db.SubmitChanges();
                rnAlert.Text = "Xóa thành công học viên có mã : " + hv.MAHV;
            }
            catch (Exception ex)
            {
                rnAlert.Text = "Có lỗi xảy ra. \n " + ex.Message;
            }
            rnAlert.Show();
        }
}
}
