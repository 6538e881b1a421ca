/*
 * Button1_Click checks the typed admin ID and password against the admin table with bound
 * parameters. Any matching row keeps the ID in Session["adminid"] and redirects to uploadEmpData.
 * With no match, the page stays and shows an error.
 */
using System;
using System.Configuration;
using System.Data.OracleClient;

namespace TorbeMex
{
    public partial class adminsLogin : System.Web.UI.Page
    {
        /// <summary>
        /// Read from the configuration connection string named myConnectionString when each page
        /// instance is created.
        /// </summary>
        string oradb = ConfigurationManager.ConnectionStrings["myConnectionString"].ConnectionString;

        protected void Button1_Click(object sender, EventArgs e)
        {
            OracleConnection Oconn = new OracleConnection(oradb);

            OracleCommand OCmd = new OracleCommand();
            OCmd.CommandText = "select * from syvibex_vehicle_auction_admin where admin_id=:admin_id AND password=:password";
            OCmd.Parameters.AddWithValue("admin_id", txt_adminid.Text);
            OCmd.Parameters.AddWithValue("password", txt_password.Text);

            OCmd.Connection = Oconn;

            Oconn.Open();
            OracleDataReader dr = OCmd.ExecuteReader();
            // Only whether a row exists matters, so HasRows is taken before the connection is
            // closed.
            bool matched = dr.HasRows;
            Oconn.Close();

            if (matched)
            {
                Session["adminid"] = txt_adminid.Text;
                Response.Redirect("uploadEmpData");
            }
            else
            {
                Label2.Text = "Wrong admin ID or password";
            }
        }
    }
}
