namespace EvdeVex
{
    public partial class WebForm1
    {
        protected global::Telerik.Web.UI.RadSearchBox RadSearchBox1;
    }
}
