using System;
using System.Collections.Generic;
using System.Web.Mvc;
using LightSwitchApplication.Models;
using Microsoft.LightSwitch.Security.ServerGenerated.Implementation;

namespace LightSwitchApplication.Controllers
{
    /// <summary>
    /// Main Controller for the application. This serves the initial page and has special aciton methods for the client application
    /// </summary>
    public class HomeController : Controller
    {
        /// <summary>
        /// Main entry point of the application
        /// </summary>
        /// <returns>Main page view for the application</returns>
        public ActionResult Index()
        {
            // The view model is the current user's permission list, which the page uses to show or
            // hide features.
            return View(GetLightSwitchApplicationPermissionsForCurrentUser());
        }

        /// <summary>
        /// Gets the permissions for the LightSwitchApplication application
        /// </summary>
        /// <returns>Collection of permissions for the LightSwitchApplication application</returns>
        private IEnumerable<PermissionDTO> GetLightSwitchApplicationPermissionsForCurrentUser()
        {
            try
            {
                var permissions = new List<PermissionDTO>();

                // Anonymous visitors skip the lookup and get the empty list, so the view always
                // receives a list and never null.
                if (User.Identity.IsAuthenticated)
                {
                    // The service is disposed once the permissions are copied out, even if reading
                    // them throws.
                    using (var authenticationService = new AuthenticationService())
                    {
                        var authenticationInfo = authenticationService.GetAuthenticationInfo();
                        foreach (string permission in authenticationInfo.User.Permissions)
                        {
                            // The permission string serves as both Id and Name, so one entry is
                            // added per permission, duplicates included.
                            permissions.Add(new PermissionDTO() { Id = permission, Name = permission });
                        }
                    }
                }

                return permissions;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }
}
