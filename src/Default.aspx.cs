/*
 * Second step of the bid flow. Page_Load keeps only a session that holds an employee ID and
 * page_flag "page1", which smsverify sets after a correct code, and shows that session's employee
 * fields. Button1_Click saves the form, sets page_flag to "page2" and moves on to review1.
 */
using System;
using System.Collections.Generic;

namespace TorbeMex
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["emp_id"] == null)
            {
                Response.Redirect("userLogin");
            }

            if ((string)Session["page_flag"] != "page1")
            {
                Response.Redirect("userLogin");
            }
            lbl_empname.Text = (string)Session["emp_name"];
            lbl_empid.Text = (string)Session["emp_id"];
            lbl_dept.Text = (string)Session["emp_dept"];
            lbl_mblnumber.Text = (string)Session["mbl_number"];
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // The order of this list is a contract with submit.aspx.cs, which reads it by index (0
            // name, 2 department, 3 location, 4 mobile, 5 ETIN, 6 vehicle, 7 amount, 8 amount in
            // words).
            List<string> fdata = new List<string> { lbl_empname.Text, lbl_empid.Text, lbl_dept.Text, txt_location.Text, lbl_mblnumber.Text,
                txt_etin.Text, txt_vhlnumber.Text, txt_bidamount.Text, txt_bidamountword.Text };
            Session["FormData"] = fdata;

            // page redirect
            Session["page_flag"] = "page2";
            Response.Redirect("review1");
        }
    }
}
