// Stand-in for the part of LinqDataSource that Mono leaves unfinished: Mono's view never raises
// Selecting. Web.config maps <asp:LinqDataSource> to this class, whose view raises Selecting and
// returns the Result that the page's handler sets.
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace EvdeVex
{
    public class SelectingLinqDataSource : LinqDataSource
    {
        protected override LinqDataSourceView CreateView()
        {
            return new SelectingView(this, "DefaultView", HttpContext.Current);
        }

        class SelectingView : LinqDataSourceView
        {
            public SelectingView(LinqDataSource owner, string name, HttpContext context) : base(owner, name, context)
            {
            }

            protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
            {
                LinqDataSourceSelectEventArgs e = new LinqDataSourceSelectEventArgs(arguments, null, null, null, null, null);
                OnSelecting(e);
                return e.Result as IEnumerable;
            }
        }
    }
}
