namespace EvdeVex.ql_hoc_tap
{
    public partial class frmLopHocvien
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div1;

        protected global::System.Web.UI.WebControls.Label lblMenu;

        protected global::Telerik.Web.UI.RadDropDownList ddlLOPHOC;

        protected global::Telerik.Web.UI.RadGrid grvLopHocvien;

        protected global::Telerik.Web.UI.RadNotification rnAlert;

        protected global::System.Web.UI.WebControls.LinqDataSource LinqDataSource1;
    }
}
