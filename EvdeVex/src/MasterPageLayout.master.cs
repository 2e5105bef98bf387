/*
 * Master page code-behind whose load handler is empty, with no other logic.
 */
using System;

public class MasterPageLayout : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
