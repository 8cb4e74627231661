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
        /// <summary>
        /// GetData runs on every load, including postbacks, and appends to fields that start empty
        /// per request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            GetData();
        }
        protected void GetData()
        {
            // TOP 30 without ORDER BY gives no set order, so which rows come back and in what
            // order is not fixed.
            string sqlQuery = string.Format("SELECT TOP 30 * FROM transInfo");
            DataSet ds = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(sqlQuery,con);
            adapter.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each row adds a categories block holding one label, then its cardID set; the
                // output is a JavaScript string concatenation ending in '+'.
                flash += "'<categories>'+'<category label=" + '"' + dr["transType"].ToString() + '"' + "/>'+'</categories>'+";
                flash += "'<set value="+ '"' + dr["cardID"].ToString() + '"' + "/>'+";
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                flash1 += "'<set value=" + '"' + dr["transMoney"].ToString() + '"' + "/>'+";
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                flash2 += "'<set value=" + '"' + dr["transInfoID"].ToString() + '"' + "/>'+";
            }
        }
    }
}
