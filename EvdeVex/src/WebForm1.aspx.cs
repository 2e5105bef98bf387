/*
 * Loads every LST_HOCVIEN row from TORVEBEXDataContext into the Telerik search box, with TENHV as
 * the text shown and MAHV as the value.
 */
using Business;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace EvdeVex
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                TORVEBEXDataContext dc = new TORVEBEXDataContext();
                var data = dc.LST_HOCVIENs.Select(li => li).ToList();
                RadSearchBox1.DataSource = data;
                RadSearchBox1.DataTextField = "TENHV";
                RadSearchBox1.DataValueField = "MAHV";
            }
        }

        /// <summary>
        /// Runs when the search box asks for data and reassigns the full, unfiltered list, so no
        /// filtering on the typed text happens here.
        /// </summary>
        protected void RadSearchBox1_DataSourceSelect(object sender, SearchBoxDataSourceSelectEventArgs e)
        {
            TORVEBEXDataContext dc = new TORVEBEXDataContext();
            var data = dc.LST_HOCVIENs.Select(li => li).ToList();
            RadSearchBox1.DataSource = data;
        }
    }
}
