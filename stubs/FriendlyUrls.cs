// Stand-in for Microsoft.AspNet.FriendlyUrls, which no registry serves: extensionless URLs to .aspx pages,
// the route that ViewSwitcher looks up, and the desktop or mobile view kept in a cookie.
using System.Web;
using System.Web.Compilation;
using System.Web.Routing;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace Microsoft.AspNet.FriendlyUrls
{
    public static class RouteCollectionExtensions
    {
        public static void EnableFriendlyUrls(this RouteCollection routes)
        {
            routes.Add("AspNet.FriendlyUrls.SwitchView", new Route("__FriendlyUrls_SwitchView/{newView}", new RouteValueDictionary { { "decorate", true } }, new SwitchViewHandler()));
            // This stub maps only a single path segment to a top-level .aspx page, with "Default"
            // when the path is empty. The real library also resolves pages in folders and passes
            // extra segments to the page.
            routes.Add(new Route("{page}", new RouteValueDictionary { { "page", "Default" } }, new PageHandler()));
        }
    }

    class PageHandler : IRouteHandler
    {
        public IHttpHandler GetHttpHandler(RequestContext context)
        {
            var page = (Page)BuildManager.CreateInstanceFromVirtualPath("~/" + context.RouteData.Values["page"] + ".aspx", typeof(Page));
            page.PreInit += delegate
            {
                if (VirtualPathUtility.ToAppRelative(page.MasterPageFile ?? "/") == "~/Site.Master" && WebFormsFriendlyUrlResolver.IsMobileView(context.HttpContext))
                    page.MasterPageFile = "~/Site.Mobile.Master";
            };
            return page;
        }
    }

    class SwitchViewHandler : IRouteHandler, IHttpHandler
    {
        string newView;

        public IHttpHandler GetHttpHandler(RequestContext context)
        {
            return new SwitchViewHandler { newView = (string)context.RouteData.Values["newView"] };
        }

        public bool IsReusable { get { return false; } }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.Cookies.Add(new HttpCookie(WebFormsFriendlyUrlResolver.ViewCookie, newView));
            context.Response.Redirect(context.Request.QueryString["ReturnUrl"] ?? "~/");
        }
    }
}

namespace Microsoft.AspNet.FriendlyUrls.Resolvers
{
    public class WebFormsFriendlyUrlResolver
    {
        internal const string ViewCookie = "FriendlyUrls.View";

        public static bool IsMobileView(HttpContextBase context)
        {
            var cookie = context.Request.Cookies[ViewCookie];
            return cookie != null ? cookie.Value == "Mobile" : context.Request.Browser.IsMobileDevice;
        }
    }
}
