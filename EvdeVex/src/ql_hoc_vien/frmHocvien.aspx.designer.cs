namespace EvdeVex.ql_hoc_vien
{
    public partial class frmHocvien
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div1;

        protected global::Telerik.Web.UI.RadGrid grvHocvien;

        protected global::Telerik.Web.UI.RadNotification rnAlert;
    }
}
