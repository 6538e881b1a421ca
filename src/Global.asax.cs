/*
 * Registers friendly-URL routes at startup, so extensionless redirects such as "userLogin" reach
 * their pages.
 */
using System;
using System.Web;
using System.Web.Routing;
using Microsoft.AspNet.FriendlyUrls;

namespace TorbeMex
{
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            RouteTable.Routes.EnableFriendlyUrls();
        }
    }
}
