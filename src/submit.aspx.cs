/*
 * Loading this page is what records the bid. Page_Load keeps only a session at page_flag "page3".
 * It inserts one torbemex row built from Session["FormData"], the session's employee ID and the
 * current time. It then sets page_flag to "page4" and shows a confirmation.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.OracleClient;

namespace TorbeMex
{
    public partial class submit : System.Web.UI.Page
    {
        string oradb = ConfigurationManager.ConnectionStrings["myConnectionString"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["emp_id"] == null)
            {
                Response.Redirect("userLogin");
            }

            if ((string)Session["page_flag"] != "page3")
            {
                Response.Redirect("userLogin");
            }

            // Indices follow the list built on Default. Index 1, the displayed ID, is skipped
            // because MANAGEMENTID takes the session's emp_id instead.
            List<string> fdata = (List<string>)Session["FormData"];

            OracleConnection Oconn = new OracleConnection(oradb);

            OracleCommand OCmd = new OracleCommand();
            OCmd.CommandText = "insert into torbemex(MANAGEMENTID,NAME,DEPARTMENT,LOCATION,MOBILE,ETIN,VEHICLENO,BIDAMOUNT,BIDAMOUNTWORD,SUBMITTED) " +
                "values(:managementid,:name,:department,:location,:mobile,:etin,:vehicleno,:bidamount,:bidamountword,:submitted)";
            OCmd.Parameters.AddWithValue("managementid", Session["emp_id"]);
            OCmd.Parameters.AddWithValue("name", fdata[0]);
            OCmd.Parameters.AddWithValue("department", fdata[2]);
            OCmd.Parameters.AddWithValue("location", fdata[3]);
            OCmd.Parameters.AddWithValue("mobile", fdata[4]);
            OCmd.Parameters.AddWithValue("etin", fdata[5]);
            OCmd.Parameters.AddWithValue("vehicleno", fdata[6]);
            OCmd.Parameters.AddWithValue("bidamount", fdata[7]);
            OCmd.Parameters.AddWithValue("bidamountword", fdata[8]);
            // SUBMITTED is the server's local time at the moment of insert.
            OCmd.Parameters.AddWithValue("submitted", DateTime.Now);

            OCmd.Connection = Oconn;

            Oconn.Open();
            OCmd.ExecuteNonQuery();
            Oconn.Close();

            // Moving the flag past "page3" makes a reload of this page fail the check above and
            // redirect to userLogin, so the insert is not repeated.
            Session["page_flag"] = "page4";
            Label1.Text = "Your bid has been submitted successfully";
        }
    }
}
