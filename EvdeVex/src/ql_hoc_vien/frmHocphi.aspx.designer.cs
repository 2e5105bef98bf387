namespace EvdeVex.ql_hoc_vien
{
    public partial class frmHocphi
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div1;

        protected global::Telerik.Web.UI.RadGrid grvHocphi;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::Telerik.Web.UI.RadNotification rnAlert;
    }
}
