/*
 * Decides whether the request is in mobile or desktop view and builds a link that switches to the
 * other view and then returns the user to the current URL. The three properties are filled in
 * Page_Load for the control's markup to read.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace TorbeMex
{
    public partial class ViewSwitcher : System.Web.UI.UserControl
    {
        protected string CurrentView { get; private set; }
        protected string AlternateView { get; private set; }
        protected string SwitchUrl { get; private set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            var isMobile = WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(Context));
            this.CurrentView = isMobile ? "Mobile" : "Desktop";
            this.AlternateView = isMobile ? "Desktop" : "Mobile";
            var switchRoute = "AspNet.FriendlyUrls.SwitchView";
            var switchRouteData = System.Web.Routing.RouteTable.Routes[switchRoute];
            // If the FriendlyUrls switch-view route is not registered there is no URL to build, so
            // the whole control is hidden.
            if (switchRouteData == null)
            {
                this.Visible = false;
                return;
            }
            var switchUrl = Page.GetRouteUrl(switchRoute, new { newView = this.AlternateView, decorate = true });
            // The raw URL is URL-encoded so that its own query string survives inside the
            // ReturnUrl value.
            switchUrl += "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);
            this.SwitchUrl = switchUrl;
        }
    }
}
