/*
 * Gives a RadGrid create, edit and delete over all LST_MONHOC records. getData fetches every
 * record with an empty filter, and NeedDataSource reuses it for each rebind after first load.
 * Insert, update and delete each use a fresh data context and report the outcome or exception
 * message through rnAlert. ItemDataBound preselects the status radio when an existing record is
 * opened for editing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Business;
using Telerik.Web.UI;

namespace EvdeVex.ql_danh_muc
{
public class frmMonhoc : System.Web.UI.Page
{
    protected HtmlGenericControl Div1;
    protected RadGrid grvMonhoc;
    protected RadNotification rnAlert;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            grvMonhoc.DataSource = getData();
            grvMonhoc.DataBind();
        }
    }
    /// <summary>
    /// Rebind hook that the grid raises after paging or an insert, update or delete, keeping the
    /// list current.
    /// </summary>
    protected void grvMonhoc_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        grvMonhoc.DataSource = getData();
    }
    public List<LST_MONHOC> getData()
    {
        TORVEBEXDataStore<LST_MONHOC> dao = new TORVEBEXDataStore<LST_MONHOC>();
        // Passing an empty Hashtable to getFromDB applies no filter.
        return dao.getFromDB(new Hashtable());
    }
    protected void grvMonhoc_InsertCommand(object sender, GridCommandEventArgs e)
    {
        GridEditFormInsertItem item = (GridEditFormInsertItem)e.Item;
        // Fields are read from the insert form's controls. FindControl returns null for a missing
        // id, and reading Text from it then throws before the try.
        LST_MONHOC mh = new LST_MONHOC
        {
            MAMH = ((RadTextBox)item.FindControl("txtMAMH")).Text,
            TENMH = ((RadTextBox)item.FindControl("txtTENMH")).Text,
            GHICHU = ((RadTextBox)item.FindControl("txtGHICHU")).Text,
            TRANGTHAI = ((RadioButtonList)item.FindControl("rblTRANGTHAI")).SelectedValue
        };
        TORVEBEXDataContext db = new TORVEBEXDataContext();
        db.LST_MONHOCs.InsertOnSubmit(mh);
        try
        {
            db.SubmitChanges();
            rnAlert.Text = "Thêm mới danh mục thành công ";
        }
        catch (Exception ex)
        {
            rnAlert.Text = "Có lỗi xảy ra \n" + ex.Message;
        }
        rnAlert.Show();
    }
    protected void grvMonhoc_UpdateCommand(object sender, GridCommandEventArgs e)
    {
        TORVEBEXDataContext db = new TORVEBEXDataContext();
        GridEditableItem selectedItem = e.Item as GridEditableItem;
        // Requires RECID among the grid's data key names; the key is read as a string for the
        // comparison below.
        string recid = selectedItem.OwnerTableView.DataKeyValues[selectedItem.ItemIndex]["RECID"].ToString();
        // Compares RECID's string form. No match leaves mh null, so the first assignment throws
        // into the catch; several matches throw from SingleOrDefault here, outside the try.
        LST_MONHOC mh = db.LST_MONHOCs.Where(item => item.RECID.ToString().Equals(recid)).SingleOrDefault();
        try
        {
            // MAMH is overwritten as well, so editing can change a subject's code.
            mh.MAMH = ((RadTextBox)selectedItem.FindControl("txtMAMH")).Text;
            mh.TENMH = ((RadTextBox)selectedItem.FindControl("txtTENMH")).Text;
            mh.GHICHU = ((RadTextBox)selectedItem.FindControl("txtGHICHU")).Text;
            mh.TRANGTHAI = ((RadioButtonList)selectedItem.FindControl("rblTRANGTHAI")).SelectedValue;
            db.SubmitChanges();
            rnAlert.Text = "Cập nhật thành công môn học có mã : " + mh.MAMH;
        }
        catch (Exception ex)
        {
            rnAlert.Text = "Có lỗi xảy ra. \n " + ex.Message;
        }
        rnAlert.Show();
    }
    protected void grvMonhoc_DeleteCommand(object sender, GridCommandEventArgs e)
    {
        GridDataItem selectedItem = (GridDataItem)e.Item;
        String recid = selectedItem.OwnerTableView.DataKeyValues[selectedItem.ItemIndex]["RECID"].ToString();
        var db = new TORVEBEXDataContext();
        // A null mh makes DeleteOnSubmit throw inside the try; mh's values stay readable after
        // SubmitChanges for the message.
        LST_MONHOC mh = db.LST_MONHOCs.Where(dm => dm.RECID.ToString().Equals(recid)).SingleOrDefault();
        try
        {
            db.LST_MONHOCs.DeleteOnSubmit(mh);
            db.SubmitChanges();
            rnAlert.Text = "Xóa thành công môn học có mã : " + mh.MAMH;

        }
        catch (Exception ex)
        {
            rnAlert.Text = "Có lỗi xảy ra. \n " + ex.Message;
        }
        rnAlert.Show();
    }
    protected void grvMonhoc_ItemDataBound(object sender, GridItemEventArgs e)
    {
        // Only an existing row's edit form gets a preselected status. The insert branch is empty,
        // so the radio list keeps its default selection there.
        if (e.Item is GridEditFormItem && e.Item.IsInEditMode)
        {
            GridEditFormItem editItem = e.Item as GridEditFormItem;
            GridDataItem item = editItem.ParentItem;
            RadioButtonList item_rblTRANGTHAI = editItem.FindControl("rblTRANGTHAI") as RadioButtonList;
            if (e.Item is GridEditFormInsertItem || e.Item is GridDataInsertItem)
            {         

            }
            else
            {
                // Copies the row's TRANGTHAI cell text; it must equal one of the radio items'
                // values or the assignment throws.
                item_rblTRANGTHAI.SelectedValue = item["TRANGTHAI"].Text;
            }
        }
    }
}
}
