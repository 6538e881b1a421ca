/*
 * Lets an administrator upload an Excel workbook of employees, preview its first sheet in a grid,
 * and then copy every row into the Oracle employee table. The two buttons run on separate
 * postbacks, so the saved file path is carried between them in session through ExcelPath, and
 * Button2 relies on Button1 having run first in the same session. Both handlers read Sheet1
 * through the ACE OLEDB provider, and savedata inserts one row per call.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Data;
using System.Data.OracleClient;
using System.Configuration;

namespace TorbeMex
{
    public partial class uploadEmpData : System.Web.UI.Page
    {
        /// <summary>
        /// The path is kept in session because page fields do not survive between postbacks. It is
        /// null until Button1 saves a file.
        /// </summary>
        private string ExcelPath { get { return (string)Session["ExcelPath"]; } set { Session["ExcelPath"] = value; } }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["adminid"] == null)
            {
                // Without an admin session the request ends at this redirect.
                Response.Redirect("adminsLogin");
            }

        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            // GetFileName drops any client-side folder path and spaces are removed, so "emp
            // list.xls" is stored as "emplist.xls" under ~/ExcelFile/. A file with the same name
            // is overwritten.
            string filename = System.IO.Path.GetFileName(FileUpload1.FileName);
            filename = filename.Replace(" ", "");
            FileUpload1.SaveAs(Server.MapPath("~/ExcelFile/") + filename);
            ExcelPath = Server.MapPath("~/ExcelFile/") + filename;
            OleDbConnection Econ;
            Econ = new OleDbConnection("Provider = Microsoft.ACE.OLEDB.12.0; Data Source = " + ExcelPath + "; Extended Properties=Excel 8.0; Persist Security Info = False");
            // Open sits outside the try, so if the workbook cannot be opened the exception
            // propagates with no connection left to close.
            Econ.Open();
            try
            {
            OleDbCommand ocmd = new OleDbCommand("select * from [Sheet1$]", Econ);
            OleDbDataAdapter oda = new OleDbDataAdapter();
            oda.SelectCommand = ocmd;
            DataSet ds = new DataSet();
            oda.Fill(ds);

            // The grid only previews the sheet; nothing is written to Oracle at this step.
            GridView1.DataSource = ds.Tables[0];
            GridView1.DataBind();
            }
            finally
            {
                Econ.Close();
            }

            Label2.Text = "Excel File Has Been Upload and Data Captured";
            GridView1.Visible = true;
            // Button2 appears only after a successful preview, which is the step that sets
            // ExcelPath.
            Button2.Visible = true;
        

        }

        /// <summary>
        /// Opens its own connection on each call and binds all five values as named Oracle
        /// parameters, so each spreadsheet row costs one connect, one insert and one close.
        /// </summary>
        private void savedata(string emp_id, string emp_name, string designation, string department, string grade)
        {
            string sql = "insert into syvibex_vehicle_auction_empdb(emp_id,emp_name,emp_dgn,emp_dept,emp_grade) values(:emp_id,:emp_name,:emp_dgn,:emp_dept,:emp_grade)";

            
            string oradb = ConfigurationManager.ConnectionStrings["myConnectionString"].ConnectionString;

            OracleConnection Oconn = new OracleConnection(oradb);

            Oconn.Open();

            OracleCommand cmd = new OracleCommand();
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("emp_id", emp_id);
            cmd.Parameters.AddWithValue("emp_name", emp_name);
            cmd.Parameters.AddWithValue("emp_dgn", designation);
            cmd.Parameters.AddWithValue("emp_dept", department);
            cmd.Parameters.AddWithValue("emp_grade", grade);
            cmd.Connection = Oconn;
            cmd.ExecuteNonQuery();
            Oconn.Close();

        }

        protected void Button2_Click(object sender, EventArgs e)
        {

            string emp_id, emp_name, designation, department, grade;
            OleDbConnection Econ;
            Econ = new OleDbConnection("Provider = Microsoft.ACE.OLEDB.12.0; Data Source = " + ExcelPath + "; Extended Properties=Excel 8.0; Persist Security Info = False");
            Econ.Open();
            try
            {
            OleDbCommand ocmd = new OleDbCommand("select * from [Sheet1$]", Econ);
            OleDbDataReader odr = ocmd.ExecuteReader();

            while (odr.Read())
            {
                // Columns are taken by position, not by name: the first five columns of Sheet1
                // must be id, name, designation, department and grade, in that order. Empty cells
                // arrive as DBNull, whose ToString gives an empty string.
                emp_id = odr[0].ToString();
                emp_name = odr[1].ToString();
                designation = odr[2].ToString();
                department = odr[3].ToString();
                grade = odr[4].ToString();
                savedata(emp_id, emp_name, designation, department, grade);
            }

            // Reached only if every insert succeeded. Rows inserted before a failing one stay in
            // the table, because no transaction spans the loop.
            Label3.Text = "Data Has Been Saved Succcessfully in Oracle";
            }
            finally
            {
                Econ.Close();
            }


        }
    }
}
