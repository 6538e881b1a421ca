namespace TorbeMex
{
    public partial class adminsLogin
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.TextBox txt_adminid;
        protected global::System.Web.UI.WebControls.TextBox txt_password;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
