/*
 * Lists all LST_LOPHOC records in a RadGrid and lets the user insert, edit and delete them. First
 * load binds the grid directly, and later rebinds go through NeedDataSource. Each command opens
 * its own data context, submits one change and shows the result or the exception message in
 * rnAlert.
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
public class frmLophoc2 : System.Web.UI.Page
{
    protected HtmlGenericControl Div1;
    protected Label lblMenu;
    protected RadGrid grvLophoc;
    protected RadNotification rnAlert;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            grvLophoc.DataSource = getData();
            grvLophoc.DataBind();
        }
       
        
    }
    protected void grvLophoc_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    { 
         grvLophoc.DataSource=getData();
    }
    private List<LST_LOPHOC> getData()
    { 
        var dao = new TORVEBEXDataStore<LST_LOPHOC>();
        // An empty Hashtable passes no filter values to getFromDB.
        return dao.getFromDB(new Hashtable());
    }
    protected void grvLophoc_DeleteCommand(object sender, GridCommandEventArgs e)
    {
        GridDataItem selectedItem = (GridDataItem)e.Item;
        String recid = selectedItem.OwnerTableView.DataKeyValues[selectedItem.ItemIndex]["RECID"].ToString();
        var db = new TORVEBEXDataContext();
        // SingleOrDefault gives null when no row has this RECID, so DeleteOnSubmit then throws
        // inside the try and the error is shown.
        LST_LOPHOC lh = db.LST_LOPHOCs.Where(dm => dm.RECID.ToString().Equals(recid)).SingleOrDefault();
        try
        {
            db.LST_LOPHOCs.DeleteOnSubmit(lh);
            db.SubmitChanges();
            rnAlert.Text = "Xóa thành công lớp học có mã : " + lh.MALH;
        }
        catch (Exception ex)
        {
            rnAlert.Text = "Có lỗi xảy ra. \n " + ex.Message;
        }
        rnAlert.Show();
    }
    protected void grvLophoc_InsertCommand(object sender, GridCommandEventArgs e)
    {
        GridEditFormInsertItem item = (GridEditFormInsertItem)e.Item;
        LST_LOPHOC lh = new LST_LOPHOC{
        
            MALH= ((RadTextBox)item.FindControl("txtMALH")).Text,
            TENLH=((RadTextBox)item.FindControl("txtTENLH")).Text,
            THOIGIANHOC= Convert.ToInt32(((RadNumericTextBox)item.FindControl("txtTHOIGIANHOC")).Value),
            HOCPHI= Convert.ToInt32(((RadNumericTextBox)item.FindControl("txtHOCPHI")).Value),
            GHICHU=((RadTextBox)item.FindControl("txtGHICHU")).Text,
            TRANGTHAI = ((RadioButtonList)item.FindControl("rblTRANGTHAI")).SelectedValue
        };
        TORVEBEXDataContext db = new TORVEBEXDataContext();
        db.LST_LOPHOCs.InsertOnSubmit(lh);
        try
        {
            db.SubmitChanges();
            rnAlert.Text = "Thêm mới lớp học thành công  " ;
        }
        catch (Exception ex)
        {
            rnAlert.Text = "Có lỗi xảy ra \n" + ex.Message;
        }
        rnAlert.Show();
        
    }
    protected void grvLophoc_UpdateCommand(object sender, GridCommandEventArgs e)
    {
        TORVEBEXDataContext db = new TORVEBEXDataContext();
        GridEditableItem selectedItem = e.Item as GridEditableItem;
        string recid = selectedItem.OwnerTableView.DataKeyValues[selectedItem.ItemIndex]["RECID"].ToString();
        // Lookup runs before the try; a missing row leaves lh null, so the first assignment below
        // throws into the catch.
        LST_LOPHOC lh=db.LST_LOPHOCs.Where(item => item.RECID.ToString().Equals(recid)).SingleOrDefault();
        try
        {
            // MALH is not written back, so a class keeps the code it was inserted with.
            lh.TENLH=((RadTextBox)selectedItem.FindControl("txtTENLH")).Text;
            // Same conversion as on insert, but inside the try here, so an out-of-range value is
            // reported through rnAlert.
            lh.THOIGIANHOC= Convert.ToInt32(((RadNumericTextBox)selectedItem.FindControl("txtTHOIGIANHOC")).Value);
            lh.HOCPHI = Convert.ToInt32(((RadNumericTextBox)selectedItem.FindControl("txtHOCPHI")).Value);
            lh.GHICHU = ((RadTextBox)selectedItem.FindControl("txtGHICHU")).Text;
            lh.TRANGTHAI = ((RadioButtonList)selectedItem.FindControl("rblTRANGTHAI")).SelectedValue;
            db.SubmitChanges();
            rnAlert.Text = "Cập nhật thành công lớp học có mã : " + lh.MALH;
        }
        catch (Exception ex)
        {
            rnAlert.Text = "Có lỗi xảy ra. \n " + ex.Message;
        }
        rnAlert.Show();
    }
}
}
