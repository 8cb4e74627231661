/*
 * Reads up to 30 transInfo rows on every load and builds three strings of '<set .../>'+ fragments
 * for the page to emit as chart data: labels with cardIDs, transMoney values and transInfoID
 * values, one fragment per row in the same order.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
namespace qiantaoflash
{
    public partial class _Default : System.Web.UI.Page
    {
        SqlConnection con = new SqlConnection("server=.;database=DBPRO;uid=sa;pwd=YOUR_PASSWORD");
        public string flash = string.Empty;
        public string flash1 = string.Empty;
        public string flash2 = string.Empty;
        protected void Page_Load(object sender, EventArgs e)
        {
            GetData();
        }
        protected void GetData()
        {
            string sqlQuery = string.Format("SELECT TOP 30 * FROM transInfo");
            DataSet ds = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(sqlQuery,con);
            adapter.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each row adds '<set label="transType" value="cardID"/>'+ to the page's script.
                flash += "'<set label=" + '"' + Encode(dr["transType"]) + '"';
                flash += " value="+ '"' + Encode(dr["cardID"]) + '"' + "/>'+";
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Rows are walked in the same order as for flash, so the i-th money value lines up
                // with the i-th label.
                flash1 += "'<set value=" + '"' + Encode(dr["transMoney"]) + '"' + "/>'+";
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                flash2 += "'<set value=" + '"' + Encode(dr["transInfoID"]) + '"' + "/>'+";
            }
        }
        protected string Encode(object value)
        {
            // HTML-encodes, then escapes for a JavaScript string, so quotes or angle brackets in
            // data cannot end the single-quoted literal or the set tag.
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(value));
        }
    }
}
