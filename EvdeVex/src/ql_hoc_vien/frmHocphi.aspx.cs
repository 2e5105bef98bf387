/*
 * Shows tuition payment records (F_DONGHOCPHI) in a RadGrid, loaded through getData with an empty
 * criteria Hashtable: bound once on first load, then re-supplied by NeedDataSource. A search box
 * in the grid's edit form copies the chosen item's MAHV into txtMAHV.
 */
using Business;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace EvdeVex.ql_hoc_vien
{
    public partial class frmHocphi : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip this bind and rely on NeedDataSource.
            if (!IsPostBack)
            {

                grvHocphi.DataSource = getData();
                grvHocphi.DataBind();
            }
        }
        List<F_DONGHOCPHI> getData()
        {
            TORVEBEXDataStore<F_DONGHOCPHI> ent = new TORVEBEXDataStore<F_DONGHOCPHI>();
            return ent.getFromDB(new Hashtable());
        }

        protected void grvHocphi_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // No DataBind here; the grid binds after this event.
            grvHocphi.DataSource = getData();
        }
        protected void RadSearchBox1_Search(object sender, SearchBoxEventArgs e)
        {
            RadSearchBox s = (RadSearchBox)sender;

            // The cast throws unless the search box sits directly in the edit form.
            GridEditFormItem parentEditForm = (GridEditFormItem)s.NamingContainer;
            // get the RadTextBox to set text
            RadTextBox txtMAHV = (RadTextBox)parentEditForm.FindControl("txtMAHV");

            // With no item chosen, txtMAHV keeps its text.
            if (e.DataItem != null)
            {
                txtMAHV.Text = ((Dictionary<string, object>)e.DataItem)["MAHV"].ToString();
            }
        }
    }
}
