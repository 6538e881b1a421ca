namespace TorbeMex
{
    public partial class _Default
    {
        protected global::System.Web.UI.WebControls.Label lbl_empname;
        protected global::System.Web.UI.WebControls.Label lbl_empid;
        protected global::System.Web.UI.WebControls.Label lbl_dept;
        protected global::System.Web.UI.WebControls.Label lbl_mblnumber;
        protected global::System.Web.UI.WebControls.TextBox txt_location;
        protected global::System.Web.UI.WebControls.TextBox txt_etin;
        protected global::System.Web.UI.WebControls.TextBox txt_vhlnumber;
        protected global::System.Web.UI.WebControls.TextBox txt_bidamount;
        protected global::System.Web.UI.WebControls.TextBox txt_bidamountword;
        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
