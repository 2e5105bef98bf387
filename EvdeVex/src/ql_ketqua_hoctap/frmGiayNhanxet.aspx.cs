/*
 * Manages F_GIAYNX records for the class chosen in a dropdown and shows them in a Telerik grid.
 * The dropdown lists LST_LOPHOC rows whose TRANGTHAI is "1". getData reads F_GIAYNX rows through
 * TORVEBEXDataStore using the selected MALH, and it feeds the grid on first load, on class change
 * and on NeedDataSource. Insert and delete each open their own data context, submit the change and
 * report through the rnAlert notification. A search box inside the edit form copies the chosen
 * learner's MAHV into the form.
 */
using Business;
using System;
using System.Collections.Generic;
using System.Collections;
using Telerik.Web.UI;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Dynamic;
namespace EvdeVex.ql_ketqua_hoctap
{
    public partial class frmGiayNhanxet : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The dropdown is bound before getData runs because getData reads the dropdown's
            // selected value.
            if (!IsPostBack)
            {
                TORVEBEXDataContext dc = new TORVEBEXDataContext();
                var data = dc.LST_LOPHOCs.Where(lh => lh.TRANGTHAI.Equals("1")).ToList();
                ddlLOPHOC.DataSource = data;
                ddlLOPHOC.DataTextField = "TENLH";
                ddlLOPHOC.DataValueField = "MALH";
                ddlLOPHOC.DataBind();
                grvGiayNhanxet.DataSource = getData();
                grvGiayNhanxet.DataBind();
            }
        }
        /// <summary>
        /// Supplies the LinqDataSource with active learners (TRANGTHAI "1") as anonymous rows. NAME
        /// joins HODEM, TENHV, MAHV and NGAYSINH with single spaces into one string, and FULLNAME
        /// keeps only HODEM and TENHV.
        /// </summary>
        protected void LinqDataSource1_Selecting(object sender, LinqDataSourceSelectEventArgs e)
        {
            TORVEBEXDataContext dc = new TORVEBEXDataContext();
            var data = (from l in dc.LST_HOCVIENs
                        where l.TRANGTHAI.Equals("1")
                        select new
                        {
                            NAME = l.HODEM + " " + l.TENHV + " " + l.MAHV + " " + l.NGAYSINH,
                            l.MAHV,
                            FULLNAME = l.HODEM + " " + l.TENHV,
                            l.NGAYSINH,
                        }).ToList();
            e.Result = data;
        }
        protected void ddlLOPHOC_SelectedIndexChanged(object sender, DropDownListEventArgs e)
        {
            grvGiayNhanxet.DataSource = getData();
            grvGiayNhanxet.DataBind();
        }
        /// <summary>
        /// Builds a filter keyed by MALH. When nothing is selected (SelectedIndex below zero), an
        /// empty Hashtable is passed instead, so no MALH key reaches getFromDB.
        /// </summary>
        private List<F_GIAYNX> getData()
        {
            TORVEBEXDataStore<F_GIAYNX> giaynx = new TORVEBEXDataStore<F_GIAYNX>();
            Hashtable ht = new Hashtable();
            ht.Add("MALH", ddlLOPHOC.SelectedValue);
            if (ddlLOPHOC.SelectedIndex >= 0)
                return giaynx.getFromDB(ht);
            return giaynx.getFromDB(new Hashtable());
        }

        /// <summary>
        /// The search box sits inside the grid's edit form, so its naming container is cast to
        /// GridEditFormItem to reach txtMAHV. DataItem is read as a dictionary holding MAHV, and a
        /// null DataItem leaves the text box unchanged.
        /// </summary>
        protected void RadSearchBox1_Search(object sender, SearchBoxEventArgs e)
        {
            RadSearchBox searchBox = (RadSearchBox)sender;
            GridEditFormItem form = (GridEditFormItem)searchBox.NamingContainer;
            RadTextBox txtMAHV = (RadTextBox)form.FindControl("txtMAHV");
            if (e.DataItem != null)
            {
                txtMAHV.Text = ((Dictionary<string, object>)e.DataItem)["MAHV"].ToString();
            }

        }
        protected void grvGiayNhanxet_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            grvGiayNhanxet.DataSource = getData();
        }

        protected void grvGiayNhanxet_ItemDataBound(object sender, GridItemEventArgs e)
        {

            // Only edit forms in edit mode are handled. Insert forms get the current class code
            // filled in, while edit forms copy TRANGTHAI from the parent row's cell into the radio
            // list.
            if (e.Item is GridEditFormItem && e.Item.IsInEditMode)
            {
                GridEditFormItem item = e.Item as GridEditFormItem;
                GridDataItem parentItem = item.ParentItem;
                RadioButtonList rblTrangThai = item.FindControl("rblTRANGTHAI") as RadioButtonList;
                RadTextBox txtMALH = item.FindControl("txtMALH") as RadTextBox;
                if (e.Item is GridEditFormInsertItem || e.Item is GridDataInsertItem)
                {
                    txtMALH.Text = ddlLOPHOC.SelectedValue;
                }
                else
                    rblTrangThai.SelectedValue = parentItem["TRANGTHAI"].Text;
            }
        }


        /// <summary>
        /// Builds an F_GIAYNX from the insert form's controls. The notification is shown whether
        /// the submit succeeds or fails, and a failure puts the exception message into it.
        /// </summary>
        protected void grvGiayNhanxet_InsertCommand(object sender, GridCommandEventArgs e)
        {
            GridEditFormInsertItem items = (GridEditFormInsertItem)e.Item;
            RadTextBox txtSoGNX = items.FindControl("txtSOGNX") as RadTextBox;
            RadTextBox txtMALH = items.FindControl("txtMALH") as RadTextBox;
            RadTextBox txtMAHV = items.FindControl("txtMAHV") as RadTextBox;
            RadTextBox txtGHICHU = items.FindControl("txtGHICHU") as RadTextBox;
            RadDatePicker rdpNGAYNHAN = items.FindControl("rdpNGAYNHAN") as RadDatePicker;
            RadioButtonList rblTRANGTHAI = items.FindControl("rblTRANGTHAI") as RadioButtonList;
            F_GIAYNX giaynx = new F_GIAYNX()
            {
                SOGNX = txtSoGNX.Text,
                MALH = txtMALH.Text,
                MAHV = txtMAHV.Text,
                GHICHU = txtGHICHU.Text,
                NGAYNHAN = rdpNGAYNHAN.SelectedDate,
                TRANGTHAI = rblTRANGTHAI.SelectedValue
            };

            TORVEBEXDataContext dc = new TORVEBEXDataContext();
            dc.F_GIAYNXes.InsertOnSubmit(giaynx);
            try
            {
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                rnAlert.Text = "Có lỗi xảy ra \n" + ex.Message;
            }
            rnAlert.Show();
        }

        protected void grvGiayNhanxet_DeleteCommand(object sender, GridCommandEventArgs e)
        {
            GridDataItem item = (GridDataItem)e.Item;
            // RECID is taken from the table view's data keys for this row as a string, then
            // matched against each record's RECID converted to text.
            string recid = item.OwnerTableView.DataKeyValues[item.ItemIndex]["RECID"].ToString();

            TORVEBEXDataContext dc = new TORVEBEXDataContext();
            var data = dc.F_GIAYNXes.Where(dm => dm.RECID.ToString().Equals(recid)).SingleOrDefault();
            try
            {
                dc.F_GIAYNXes.DeleteOnSubmit(data);
                dc.SubmitChanges();
                rnAlert.Text = "Xóa thành công giấy nhận xét số  " + data.SOGNX;
            }
            catch (Exception ex)
            {
                rnAlert.Text = "Có lỗi xảy ra. \n " + ex.Message;
            }
            rnAlert.Show();
        }
    }
}
