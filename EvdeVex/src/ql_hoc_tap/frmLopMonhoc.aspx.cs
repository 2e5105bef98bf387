/*
 * Manages which subjects belong to which class. The class dropdown is filled on the first request,
 * and the grid always shows the rows that getData returns for the selected class. The grid's
 * insert form fills two list boxes: one with every subject, and lboxTOLOP with the subjects the
 * class already has. The insert command then turns lboxTOLOP into new class–subject rows. The
 * delete command removes one row by its RECID. Each handler opens its own TORVEBEXDataContext, and
 * both commands report their outcome through the rnAlert notification.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Business;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace EvdeVex.ql_hoc_tap
{
    public partial class frmLopMonhoc : System.Web.UI.Page
    {
        /// <summary>
        /// Binding happens only on the first request. On postbacks the dropdown keeps its items and
        /// selection, and the grid gets its data through NeedDataSource, so rebinding here would
        /// reset the chosen class.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                var db = new TORVEBEXDataContext();
                ddlLOPHOC.DataSource = db.LST_LOPHOCs.Select(lh => lh).ToList();
                ddlLOPHOC.DataTextField = "TENLH";
                ddlLOPHOC.DataValueField = "MALH";
                ddlLOPHOC.DataBind();
                grvLopMonhoc.DataSource = getData();
                grvLopMonhoc.DataBind();
            }
        }

        /// <summary>
        /// Queries F_LOP_MONHOC through the generic data store with a MALH criterion taken from the
        /// dropdown. When nothing is selected, SelectedIndex is -1 and an empty Hashtable is passed
        /// instead of the MALH filter.
        /// </summary>
        private List<F_LOP_MONHOC> getData()
        {
            var objds = new TORVEBEXDataStore<F_LOP_MONHOC>();
            Hashtable dict = new Hashtable();
            dict.Add("MALH", ddlLOPHOC.SelectedValue);
            return objds.getFromDB(ddlLOPHOC.SelectedIndex < 0 ? new Hashtable() : dict);
        }

        /// <summary>
        /// Fills the lboxMONHOC list box that shares the search box's naming container. When a
        /// suggestion is picked, DataItem is set and subjects whose code contains that item's MAMH
        /// are matched. For typed text, subjects whose code or name contains the text are matched,
        /// and the HTML-encoded text is echoed into lblTEXT. NAME is built as name, " | ", code, so
        /// a subject named A with code B shows as "A | B".
        /// </summary>
        protected void RadSearchBox1_Search(object sender, SearchBoxEventArgs e)
        {
            var db = new TORVEBEXDataContext();
            RadSearchBox rssender = (RadSearchBox)sender;
            var lbox = rssender.NamingContainer.FindControl("lboxMONHOC") as RadListBox;
            if (e.DataItem != null)
            {
                lbox.DataSource = (from mh in db.LST_MONHOCs
                                   where mh.MAMH.Contains(e.DataItem["MAMH"].ToString())
                                   select new { NAME = mh.TENMH + " | " + mh.MAMH, mh.MAMH, mh.TENMH }).ToList();
            }
            else
            {
                (rssender.NamingContainer.FindControl("lblTEXT") as Label).Text = Server.HtmlEncode(e.Text);
                lbox.DataSource = (from mh in db.LST_MONHOCs
                                   where mh.MAMH.Contains(e.Text) || mh.TENMH.Contains(e.Text)
                                   select new { NAME = mh.TENMH + " | " + mh.MAMH, mh.MAMH, mh.TENMH }).ToList();
            }
            lbox.DataBind();
        }

        protected void lboxMONHOC_Transferring(object sender, RadListBoxTransferringEventArgs e)
        {

            e.Cancel = true;
            if (e.DestinationListBox.Items.Contains(e.SourceListBox.SelectedItem))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns true when no row yet pairs this subject code with this class code. The insert
        /// command calls it once per candidate item, and each call opens a new context and runs one
        /// query.
        /// </summary>
        private bool checkMHNotExistInClass(F_LOP_MONHOC obj)
        {
            var db = new TORVEBEXDataContext();
            var result = (from mh in db.F_LOP_MONHOCs
                          where mh.MAMH.Equals(obj.MAMH)
                          && mh.MALH.Equals(obj.MALH)
                          select mh).ToList();
            return result.Count <= 0;
        }
        /// <summary>
        /// Supplies the subject list, with NAME as the code, a space, then the name. The other
        /// handlers use the " | " format instead.
        /// </summary>
        protected void LinqDataSource1_Selecting(object sender, LinqDataSourceSelectEventArgs e)
        {
            var db = new TORVEBEXDataContext();
            var result = from mh in db.LST_MONHOCs
                         select new
                         {
                             NAME = mh.MAMH + " " + mh.TENMH,
                             mh.MAMH,
                             mh.TENMH
                         };
            e.Result = result.ToList();
        }
        protected void ddlLOPHOC_SelectedIndexChanged(object sender, DropDownListEventArgs e)
        {
            grvLopMonhoc.DataSource = getData();
            grvLopMonhoc.DataBind();
        }
        /// <summary>
        /// RadGrid raises this whenever it needs rows, for example after paging, sorting or a
        /// command. This keeps the grid filtered by the class currently selected.
        /// </summary>
        protected void grvLopMonhoc_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            grvLopMonhoc.DataSource = getData();
        }

        /// <summary>
        /// Runs only for the insert item. The all-subjects list is bound first, then lboxTOLOP is
        /// pre-filled by joining subjects to the selected class's existing rows. If no class is
        /// chosen, a link back to the page is shown and the list is hidden.
        /// </summary>
        protected void grvLopMonhoc_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridEditFormInsertItem || e.Item is GridDataInsertItem)
            {
                var db = new TORVEBEXDataContext();
                var result = (from mh in db.LST_MONHOCs
                              select new
                              {
                                  NAME = mh.TENMH + " | " + mh.MAMH,
                                  mh.MAMH,
                                  mh.TENMH
                              }).ToList();
                GridEditFormInsertItem itemcurr = (GridEditFormInsertItem)e.Item;
                var lbox = itemcurr.FindControl("lboxMONHOC") as RadListBox;
                var lblMAMH = itemcurr.FindControl("lblMAMH") as Label;
                lbox.Visible = true;
                if (ddlLOPHOC.SelectedIndex >= 0)
                {
                    lblMAMH.Text = "Danh sách môn học hiện tại ở lớp " + ddlLOPHOC.SelectedText;
                    lbox.DataSource = result;
                    lbox.DataTextField = "NAME";
                    lbox.DataValueField = "MAMH";
                    lbox.DataBind();


                    var lboxTOLOP = itemcurr.FindControl("lboxTOLOP") as RadListBox;
                    var joinresult = (from mh in db.LST_MONHOCs
                                      join lp in db.F_LOP_MONHOCs
                                          on mh.MAMH equals lp.MAMH
                                      where lp.MALH.Equals(ddlLOPHOC.SelectedValue)
                                      select new
                                      {
                                          NAME = mh.TENMH + " | " + mh.MAMH,
                                          mh.MAMH,
                                          mh.TENMH
                                      }).ToList();
                    lboxTOLOP.DataSource = joinresult;
                    lboxTOLOP.DataTextField = "NAME";
                    lboxTOLOP.DataValueField = "MAMH";
                    lboxTOLOP.DataBind();
                }
                else
                {
                    lblMAMH.Text = "<a href='/ql_hoc_tap/frmLopMonhoc.aspx'>Quay lại để chọn lớp học</a>";
                    lbox.Visible = false;
                }
            }
        }

        /// <summary>
        /// Builds new rows from every item in lboxTOLOP, skipping items whose value is "1". Each
        /// row gets the selected class code and TRANGTHAI "1".
        /// </summary>
        protected void grvLopMonhoc_InsertCommand(object sender, GridCommandEventArgs e)
        {
            var db = new TORVEBEXDataContext();
            GridEditFormInsertItem itemcurr = (GridEditFormInsertItem)e.Item;
            var lbox = itemcurr.FindControl("lboxTOLOP") as RadListBox;
            List<F_LOP_MONHOC> olist = new List<F_LOP_MONHOC>();
            if (lbox.Items.Count > 0)
            {
                foreach (RadListBoxItem item in lbox.Items)
                {
                    if (!item.Value.Equals("1"))
                    {
                        var obj = new F_LOP_MONHOC
                        {
                            MALH = ddlLOPHOC.SelectedValue,
                            MAMH = item.Value,
                            TRANGTHAI = "1"
                        };
                        // Two guards keep pairs unique. The database check skips subjects the
                        // class already has, which matters because lboxTOLOP starts pre-filled
                        // with them. The olist check stops the same code from being added twice in
                        // this batch.
                        if (checkMHNotExistInClass(obj) && !olist.Exists(o => o.MAMH == obj.MAMH))
                        {
                            olist.Add(obj);
                        }
                    }
                }
            }
            // All rows go out in a single SubmitChanges. An empty list still submits and reports
            // that no subject was added.
            db.F_LOP_MONHOCs.InsertAllOnSubmit(olist);
            try
            {
                db.SubmitChanges();
                rnAlert.Text = olist.Count > 0 ? "Thêm mới " + olist.Count + " môn học vào lớp " + ddlLOPHOC.SelectedText + " thành công " : "Không có môn học nào được thêm vào lớp " + ddlLOPHOC.SelectedText;
            }
            catch (Exception ex)
            {
                rnAlert.Text = "Có lỗi xảy ra \n" + ex.Message;
            }
            rnAlert.Show();
        }
        protected void grvLopMonhoc_DeleteCommand(object sender, GridCommandEventArgs e)
        {
            var dataItem = (GridDataItem)e.Item;
            // The key comes from the grid's DataKeyValues, so RECID must be listed in the table
            // view's DataKeyNames.
            string recid = dataItem.OwnerTableView.DataKeyValues[dataItem.ItemIndex]["RECID"].ToString();
            var db = new TORVEBEXDataContext();
            // The row is matched by comparing the string form of RECID with the key text read from
            // the grid.
            var obj = db.F_LOP_MONHOCs.Where(lm => lm.RECID.ToString().Equals(recid)).SingleOrDefault();
            try
            {
                db.F_LOP_MONHOCs.DeleteOnSubmit(obj);
                db.SubmitChanges();
                rnAlert.Text = "Xóa thành công môn học có mã : " + obj.MAMH;
            }
            catch (Exception ex)
            {
                rnAlert.Text = "Có lỗi xảy ra. \n " + ex.Message;
            }
            rnAlert.Show();
        }
    }
}
