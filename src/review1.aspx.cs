/*
 * Shows a read-only review of the form data held in session, then moves the user on to the submit
 * step. Two session values gate access: emp_id must be present, and page_flag must be "page2". The
 * click handler advances page_flag to "page3" before redirecting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TorbeMex
{
    public partial class review1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["emp_id"] == null)
            {
                // Response.Redirect ends the request here, so the lines below run only when emp_id
                // is set.
                Response.Redirect("userLogin");
            }

            if((string)Session["page_flag"] != "page2")
            {
                Response.Redirect("userLogin");
            }
            // Uses a 12-hour clock with AM/PM, and the hour is not zero-padded.
            review_date.Text = DateTime.Now.ToString("yyyy-MM-dd h:mm:ss tt");

            // FormData is read by position, so indexes 0 to 8 must follow the order of the labels
            // filled below.
            List<string> fdata = (List<string>)Session["FormData"];
            try
            {
                review_empname.Text = fdata.ElementAt(0);
                review_empid.Text = fdata.ElementAt(1);
                review_dept.Text = fdata.ElementAt(2);
                review_location.Text = fdata.ElementAt(3);
                review_mblnumber.Text = fdata.ElementAt(4);
                review_etin.Text = fdata.ElementAt(5);
                review_vhlnumber.Text = fdata.ElementAt(6);
                review_bidamount.Text = fdata.ElementAt(7);
                review_bidamountword.Text = fdata.ElementAt(8);
            }
            catch (ArgumentNullException)
            {
                // ElementAt throws ArgumentNullException when the session has no FormData, so no
                // label is filled and a script alert sends the browser to Default.aspx.
                Response.Write("<script>alert('Please Fillup the form first');window.location='Default.aspx';</script>");

            }
        }

        protected void reviewtbutton_Click(object sender, EventArgs e)
        {
            
            // page redirect
            Session["page_flag"] = "page3";
            // The flag is set before the redirect, in the same way this page requires "page2" on
            // entry.
            Response.Redirect("submit");


        }
    }
}
