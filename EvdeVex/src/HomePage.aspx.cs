/*
 * Code-behind for a page with an empty load handler and no other logic.
 */
using System;

public class HomePage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
