/*
 * Checks a user name and password when the login button is clicked. It looks them up through
 * TORVEBEXDataStore, then redirects to HomePage.aspx on a match or shows an error notification
 * otherwise. Nothing runs on page load; all work happens in the click handler.
 */
using System;
using System.Collections;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Business;
using Telerik.Web.UI;

namespace EvdeVex
{
    public class frmLogin : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected RadScriptManager RadScriptManager1;
        protected HtmlInputText txtUsername;
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected HtmlInputPassword txtPassword;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected RadButton btnLogin;
        protected RadNotification rnAlert;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            // Builds a Hashtable keyed MANSD and MATKHAU from the raw input values. Any non-empty
            // result from getFromDB counts as a successful sign-in; no other field of the returned
            // record is checked.
            TORVEBEXDataStore<LST_NSD> dao = new TORVEBEXDataStore<LST_NSD>();
            Hashtable h = new Hashtable();
            h.Add("MANSD", txtUsername.Value);
            h.Add("MATKHAU", txtPassword.Value);
            if (dao.getFromDB(h).Count > 0)
            {
                Page.Response.Redirect("HomePage.aspx");
            }
            else
            {
                rnAlert.Text = "Thông tin đăng nhập không chính xác ";
                rnAlert.Show();
            }
        }
    }
}
