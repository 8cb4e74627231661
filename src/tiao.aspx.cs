/*
 * Page whose load handler does nothing, so it prepares no data for its markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace qiantaoflash
{
    public partial class tiao : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
