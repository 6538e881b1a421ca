/*
 * This page is the code check between employee sign-in and the bid form. Page_Load keeps only a
 * session that has an employee ID and page_flag "page0". Button1_Click looks for an OTP row that
 * matches that session and the typed code. A match advances page_flag to "page1" and redirects to
 * Default; otherwise the page stays and shows an error.
 */
using System;
using System.Configuration;
using System.Data.OracleClient;

namespace TorbeMex
{
    public partial class smsverify : System.Web.UI.Page
    {
        string oradb = ConfigurationManager.ConnectionStrings["myConnectionString"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["emp_id"] == null)
            {
                Response.Redirect("userLogin");
            }

            if ((string)Session["page_flag"] != "page0")
            {
                Response.Redirect("userLogin");
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            OracleConnection Oconn = new OracleConnection(oradb);

            OracleCommand OCmd = new OracleCommand();
            OCmd.CommandText = "select * from syvibex_vehicle_auction_otp where emp_id=:emp_id AND contactnumber=:contactnumber AND otp=:otp";
            // The employee ID and mobile come from the session, not the form, so a code only
            // counts for the pair recorded at sign-in.
            OCmd.Parameters.AddWithValue("emp_id", Session["emp_id"]);
            OCmd.Parameters.AddWithValue("contactnumber", Session["mbl_number"]);
            OCmd.Parameters.AddWithValue("otp", txt_otp.Text);

            OCmd.Connection = Oconn;

            Oconn.Open();
            OracleDataReader dr = OCmd.ExecuteReader();
            bool matched = dr.HasRows;
            Oconn.Close();

            if (matched)
            {
                Session["page_flag"] = "page1";
                Response.Redirect("Default");
            }
            else
            {
                Label2.Text = "Wrong OTP, please try again";
            }
        }
    }
}
