using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;

namespace LightSwitchApplication
{
    /// <summary>
    /// The web application: routes requests to the controllers, and ApplicationData.svc to its handler.
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            // The start script names the folder of the SQLite database in APP_DATA.
            string appData = Environment.GetEnvironmentVariable("APP_DATA");
            if (!string.IsNullOrEmpty(appData))
            {
                AppDomain.CurrentDomain.SetData("DataDirectory", appData);
            }

            // Mono's SQLite membership provider leaves its password rules to this event.
            Membership.ValidatingPassword += (sender, e) =>
            {
                e.Cancel = e.Password.Length < Membership.MinRequiredPasswordLength
                    || e.Password.Count(c => !char.IsLetterOrDigit(c)) < Membership.MinRequiredNonAlphanumericCharacters;
            };

            RouteTable.Routes.IgnoreRoute("{resource}.svc/{*pathInfo}");
            RouteTable.Routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
