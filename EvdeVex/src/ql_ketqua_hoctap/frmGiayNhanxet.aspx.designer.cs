namespace EvdeVex.ql_ketqua_hoctap
{
    public partial class frmGiayNhanxet
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div1;
        protected global::System.Web.UI.WebControls.Label lblMenu;
        protected global::Telerik.Web.UI.RadDropDownList ddlLOPHOC;
        protected global::Telerik.Web.UI.RadGrid grvGiayNhanxet;
        protected global::Telerik.Web.UI.RadNotification rnAlert;
        protected global::System.Web.UI.WebControls.LinqDataSource LinqDataSource1;
    }
}
