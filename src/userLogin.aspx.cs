/*
 * Signs an employee in for the vehicle auction by checking eligibility in Oracle and sending a
 * one-time password by SMS. Button1_Click looks the ID up in the employee table and refuses it if
 * it appears in the previous-winners table or in torbemex. Otherwise it stores the employee's
 * details in session, reuses or creates an OTP row for the ID and mobile number, texts the code
 * through sendsms and redirects to smsverify. SecureNext supplies the random digits, and all
 * queries in a click share one connection.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.OracleClient;
using System.Net;
using System.IO;
using System.Text;
using System.Security.Cryptography;
namespace TorbeMex
{
    public partial class userLogin : System.Web.UI.Page
    {
        /// <summary>
        /// Read from configuration when each page instance is constructed, so a missing
        /// myConnectionString entry fails before any handler runs.
        /// </summary>
        string oradb = ConfigurationManager.ConnectionStrings["myConnectionString"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the message as an HTTP GET to an SMS API, with the text escaped into the query
        /// string. Any failure is only written to the console and swallowed, so the caller
        /// redirects to smsverify whether or not the SMS went out.
        /// </summary>
        private void sendsms(string mbl_number, string otp)
        {
            string result = "";
            WebRequest req = null;
            HttpWebResponse response = null;
            try
            {
                string message = " Welcome to SYVIBEX Vehicle Auction. Your otp: ";
                string token = "YOUR_SMS_API_TOKEN";
                string url;
                // The text reads "Hi <id> Welcome to ... Your otp: <otp>"; the leading space in
                // message separates the ID from the greeting.
                string message1 = Uri.EscapeUriString("Hi " + txt_empid.Text + message + otp);
                url = "http://api.greenweb.com.bd/api.php?token=" + token + "&to=" + mbl_number + "&message=" + message1; // push sms
                req = WebRequest.Create(url);
                response = (HttpWebResponse)req.GetResponse();
                Stream stream = response.GetResponseStream();
                Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
                StreamReader readStream = new StreamReader(stream, encode);
                result = readStream.ReadToEnd();
                // The provider's reply is only logged, and its content is not checked.
                Console.WriteLine(result);

                readStream.Close();

                stream.Close();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                // Closing the response in finally releases it even when reading the body throws.
                if (response != null) response.Close();
            }
        }

        /// <summary>
        /// Returns an int in [minValue, maxValue): four random bytes form a uint, which is reduced
        /// modulo the range width and shifted by minValue. For SecureNext(556, 999) the width is
        /// 443, so results run from 556 to 998. maxValue must exceed minValue, because equal values
        /// make the modulus zero and throw DivideByZeroException.
        /// </summary>
        private static int SecureNext(int minValue, int maxValue)
        {
            byte[] buffer = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(buffer);
            }
            uint value = BitConverter.ToUInt32(buffer, 0);
            return minValue + (int)(value % (uint)(maxValue - minValue));
        }

        protected void Button1_Click(object sender, EventArgs e)
        {

            OracleConnection Oconn = new OracleConnection(oradb);

            OracleCommand OCmd = new OracleCommand();
            OCmd.CommandText = "select * from syvibex_vehicle_auction_empdb where emp_id=:emp_id";
            OCmd.Parameters.AddWithValue("emp_id", txt_empid.Text);

            OCmd.Connection = Oconn;

            Oconn.Open();
            // The finally closes the connection even when Response.Redirect ends the request,
            // since Redirect aborts the thread with ThreadAbortException and finally blocks still
            // run.
            try
            {
            OracleDataReader dr = OCmd.ExecuteReader();
            // HasRows only tests for a match; the reader stays before the first row until dr.Read
            // further down.
            if (dr.HasRows)
            {
                OracleCommand OCmd1 = new OracleCommand();
                OCmd1.CommandText = "select * from syvibex_vehicle_auction_previous where mgt_id=:mgt_id";
                OCmd1.Parameters.AddWithValue("mgt_id", txt_empid.Text);

                OCmd1.Connection = Oconn;

                OracleDataReader dr1 = OCmd1.ExecuteReader();

                // An ID found among previous winners, matched on mgt_id, is refused.
                if (dr1.HasRows)
                {
                    Label2.Text = "Employee has won auction in past two years";
                }
                else
                {
                    OracleCommand OCmd2 = new OracleCommand();
                    OCmd2.CommandText = "select * from torbemex where MANAGEMENTID=:managementid";
                    OCmd2.Parameters.AddWithValue("managementid", txt_empid.Text);

                    OCmd2.Connection = Oconn;

                    OracleDataReader dr2 = OCmd2.ExecuteReader();

                    // An ID already present in torbemex, matched on MANAGEMENTID, is refused and
                    // no OTP is sent.
                    if (dr2.HasRows)
                    {
                        Label2.Text = "Employee has already participated the auction";
                    }
                    else
                    {

                    
                    // Moves to the first matching employee row so that its columns can be copied
                    // into session.
                    dr.Read();

                    Session["emp_id"] = dr["emp_id"].ToString();
                    Session["emp_name"] = dr["emp_name"].ToString();
                    Session["emp_dept"] = dr["emp_dept"].ToString();
                    // review1 checks this same flag and requires the value "page2".
                    Session["page_flag"] = "page0";
                    string mbl = txt_mbl.Text;
                    Session["mbl_number"] = mbl;

                    // generate otp

                    int num1 = SecureNext(0, 555);
                    // Formatting pads to three digits, so 7 becomes "007".
                    string num1_str = num1.ToString("000");

                    int num2 = SecureNext(556, 999);
                    string num2_str = num2.ToString("000");

                    // Joining the halves gives six digits, for example "007" + "812" = "007812".
                    // The first half is at most 554 and the second at least 556.
                    string Otp = num1_str + num2_str;

                    OracleCommand OCmd3 = new OracleCommand();
                    OCmd3.CommandText = "select * from syvibex_vehicle_auction_otp where emp_id=:emp_id AND contactnumber=:contactnumber";
                    OCmd3.Parameters.AddWithValue("emp_id", txt_empid.Text);
                    OCmd3.Parameters.AddWithValue("contactnumber", mbl);

                    OCmd3.Connection = Oconn;

                    OracleDataReader dr3 = OCmd3.ExecuteReader();

                    // An existing OTP for this ID and number is resent unchanged and the newly
                    // generated Otp is discarded, so repeated logins receive the same code.
                    if (dr3.HasRows)
                    {
                        dr3.Read();
                        sendsms(mbl, dr3["OTP"].ToString());
                        Response.Redirect("smsverify");
                    }
                    else
                    {
                        // On the first request for this ID and number, the new OTP is stored
                        // before it is sent.
                        OracleCommand OCmd4 = new OracleCommand();
                        string sql_otp = "insert into syvibex_vehicle_auction_otp(emp_id,contactnumber,otp) values(:emp_id,:contactnumber,:otp)";

                        OCmd4.CommandText = sql_otp;
                        OCmd4.Parameters.AddWithValue("emp_id", txt_empid.Text);
                        OCmd4.Parameters.AddWithValue("contactnumber", mbl);
                        OCmd4.Parameters.AddWithValue("otp", Otp);

                        OCmd4.Connection = Oconn;
                        OCmd4.ExecuteNonQuery();


                      
                        sendsms(mbl, Otp);

                        Response.Redirect("smsverify");

                    }
                    }
                }
            }
            else
            {
                // Reached when no employee row matches the entered ID.
                Label2.Text = "Employee ID doest not exist in database";
            }
            }
            finally
            {
                Oconn.Close();
            }
        }

    }
}
