/*
 * Manages LST_DANHMUC records one type at a time: a dropdown of LST_LOAIDM types picks the type,
 * and a RadGrid lists, inserts, edits and deletes that type's records. getData filters by the
 * dropdown's selected value, so the dropdown must be bound before the grid on first load. Later
 * rebinds go through NeedDataSource or the dropdown's change handler. Each insert, update and
 * delete uses its own data context and reports success or the exception message through rnAlert.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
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
public class frmDanhmuc2 : System.Web.UI.Page
{
    /// <summary>
    /// Static, so one list is shared by every request and user of this page; it is assigned only on
    /// first load.
    /// </summary>
    static List<LST_DANHMUC> list;
    protected HtmlGenericControl Div1;
    protected Label lblMenu;
    protected RadDropDownList ddlLOAIDM;
    protected RadGrid grvDanhMuc;
    protected RadNotification rnAlert;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            TORVEBEXDataContext db = new TORVEBEXDataContext();
            ddlLOAIDM.DataSource = db.LST_LOAIDMs.Select(loaidm => loaidm).ToList();
            ddlLOAIDM.DataTextField = "TENLOAIDM";
            ddlLOAIDM.DataValueField = "MALOAIDM";
            ddlLOAIDM.DataBind();
            // getData reads ddlLOAIDM.SelectedValue, so this call must follow the dropdown's
            // DataBind above.
            list = getData();
            grvDanhMuc.DataSource = list;
            // The heading takes the type name from the first row's LST_LOAIDM; with no rows the
            // label is left unchanged.
            if (list!=null && list.Count>0) {
                lblMenu.Text = "Danh sách " + list[0].LST_LOAIDM.TENLOAIDM; 
            }
            grvDanhMuc.DataBind();
        }
    }
    /// <summary>
    /// Passes MALOAIDM set to the dropdown's current value to getFromDB; used on first load and on
    /// every NeedDataSource rebind.
    /// </summary>
    public List<LST_DANHMUC> getData()
    { 
        TORVEBEXDataStore<LST_DANHMUC> dao=new TORVEBEXDataStore<LST_DANHMUC>();
        Hashtable h=new Hashtable();
        h.Add("MALOAIDM",ddlLOAIDM.SelectedValue);
        return dao.getFromDB(h);
    }
    /// <summary>
    /// RadGrid raises this whenever it must rebind, such as after paging or an edit command, so the
    /// list follows the current dropdown choice.
    /// </summary>
    protected void grvDanhMuc_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        grvDanhMuc.DataSource = getData();
    }
    protected void grvDanhMuc_ItemDataBound(object sender, GridItemEventArgs e)
    {
        if (e.Item is GridDataItem)
        {
            GridDataItem item = e.Item as GridDataItem;
            // Rows whose TRANGTHAI cell text is "0" are drawn in silver; any other value keeps the
            // default colour.
            if (item["TRANGTHAI"].Text == "0")
                item.ForeColor = Color.Silver;

        }
        if (e.Item is GridEditFormItem && e.Item.IsInEditMode)
        {
            GridEditFormItem editItem = e.Item as GridEditFormItem;
            GridDataItem item = editItem.ParentItem;
            Label item_lblLOAIDM = editItem.FindControl("lblLOAIDM") as Label;
            RadioButtonList item_rblTRANGTHAI = editItem.FindControl("rblTRANGTHAI") as RadioButtonList;
            // Both forms show the selected type name. Only an existing row's form also preselects
            // the status radio from that row's TRANGTHAI cell text, and a text matching none of
            // the radio items makes that assignment throw.
            if (e.Item is GridEditFormInsertItem || e.Item is GridDataInsertItem)
            {
                item_lblLOAIDM.Text = ddlLOAIDM.SelectedText;
            }
            else {
                item_lblLOAIDM.Text = ddlLOAIDM.SelectedText;
                item_rblTRANGTHAI.SelectedValue = item["TRANGTHAI"].Text;    
            }

            ddlLOAIDM.DataBind();
        }
        
    }
    protected void grvDanhMuc_InsertCommand(object sender, GridCommandEventArgs e)
    {
        GridEditFormInsertItem item=(GridEditFormInsertItem)e.Item;
        
        // The type code comes from the dropdown rather than the form, so a new record always joins
        // the currently selected type.
        LST_DANHMUC dm = new LST_DANHMUC { 
        MALOAIDM = ddlLOAIDM.SelectedValue,
        MADM=((RadTextBox)item.FindControl("txtMADM")).Text,
        TENDM=((RadTextBox)item.FindControl("txtTENDM")).Text,
        GHICHU= ((RadTextBox)item.FindControl("txtGHICHU")).Text,
        TRANGTHAI= ((RadioButtonList)item.FindControl("rblTRANGTHAI")).SelectedValue
        };
            // Only SubmitChanges is inside the try; exceptions while building dm above do not
            // become an alert.
            TORVEBEXDataContext db = new TORVEBEXDataContext();
            db.LST_DANHMUCs.InsertOnSubmit(dm);
            try
            {
                db.SubmitChanges();
                rnAlert.Text = "Thêm mới danh mục thành công ";
            }
            catch (Exception ex)
            {
                rnAlert.Text = "Có lỗi xảy ra \n"+ex.Message;
            }
            rnAlert.Show();
        
    }
    protected void grvDanhMuc_UpdateCommand(object sender, GridCommandEventArgs e)
    {
        TORVEBEXDataContext db = new TORVEBEXDataContext();
        GridEditableItem selectedItem = e.Item as GridEditableItem;
        // Reads the edited row's RECID data key, which requires RECID among the table view's data
        // key names.
        string recid = selectedItem.OwnerTableView.DataKeyValues[selectedItem.ItemIndex]["RECID"].ToString();
        // Matches on RECID's string form. If no row matches, dm is null and the first assignment
        // below throws into the catch; if several rows match, SingleOrDefault throws here, outside
        // the try.
        LST_DANHMUC dm = db.LST_DANHMUCs.Where(item => item.RECID.ToString().Equals(recid)).SingleOrDefault();
        try
        {
            dm.MADM = ((RadTextBox)selectedItem.FindControl("txtMADM")).Text;
            dm.TENDM=((RadTextBox)selectedItem.FindControl("txtTENDM")).Text;        
            dm.GHICHU = ((RadTextBox)selectedItem.FindControl("txtGHICHU")).Text;
            dm.TRANGTHAI = ((RadioButtonList)selectedItem.FindControl("rblTRANGTHAI")).SelectedValue;
            db.SubmitChanges();
            rnAlert.Text = "Cập nhật thành công danh mục có mã : " + dm.MADM;

        }
        catch (Exception ex)
        {
            rnAlert.Text = "Có lỗi xảy ra. \n " + ex.Message;
        }
        rnAlert.Show();

    }
    protected void grvDanhMuc_DeleteCommand(object sender, GridCommandEventArgs e)
    {
        GridDataItem selectedItem = (GridDataItem)e.Item;
        // Same RECID lookup as in the update handler; a null dm makes DeleteOnSubmit throw inside
        // the try, and the error is shown.
        String recid = selectedItem.OwnerTableView.DataKeyValues[selectedItem.ItemIndex]["RECID"].ToString();
        var db = new TORVEBEXDataContext();
        LST_DANHMUC dm = db.LST_DANHMUCs.Where(item => item.RECID.ToString().Equals(recid)).SingleOrDefault();
        try
        {
            db.LST_DANHMUCs.DeleteOnSubmit(dm);
            db.SubmitChanges();
            rnAlert.Text = "Xóa thành công danh mục có mã : " + dm.MADM;

        }
        catch (Exception ex)
        {
            rnAlert.Text = "Có lỗi xảy ra. \n " + ex.Message;
        }
        rnAlert.Show();
    }
    protected void ddlLOAIDM_SelectedIndexChanged(object sender, DropDownListEventArgs e)
    {
        TORVEBEXDataStore<LST_DANHMUC> dao=new TORVEBEXDataStore<LST_DANHMUC>();
        Hashtable h = new Hashtable();
        h.Add("MALOAIDM", ddlLOAIDM.SelectedValue);
        // Binds the grid straight to the newly chosen type's rows.
        grvDanhMuc.DataSource = dao.getFromDB(h);
        grvDanhMuc.DataBind();
    }
}
}
