/*
 * Handles account registration, sign-in, password change and sign-out by combining ASP.NET
 * Membership and Roles with the LightSwitch AuthenticationService. User names are lowercased
 * before an account is created or a login is attempted. When the posted login matches the
 * administrator name and password in the app settings and no such account exists yet, that account
 * is created, put in the administrator role, and the role is given every application permission
 * through two helpers that each open their own LightSwitch server context. Failures in the POST
 * actions are caught and shown as a model error on the same view.
 */
#region

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Web.Mvc;
using System.Web.Security;
using LightSwitchApplication.Models;
using Microsoft.LightSwitch.Security.ServerGenerated.Implementation;
using LightSwitchContext = Microsoft.LightSwitch.Framework.Server.ServerApplicationContext<LightSwitchApplication.ServerApplicationContext, LightSwitchApplication.Application, LightSwitchApplication.DataWorkspace>;

#endregion

namespace LightSwitchApplication.Controllers
{
    public class AccountController : Controller
    {
        /// <summary>
        /// Admin role's name
        /// </summary>
        private string Admin_Role_Name = "administrator";

        public ActionResult Register()
        {
            return View(new UserDTO());
        }

        //
        // POST: /Account/Register

        [HttpPost]
        public ActionResult Register(FormCollection collection)
        {
            // Any exception, including one thrown by Membership.CreateUser, ends up in the catch
            // block and is shown as "Error: " plus its message on the redisplayed form.
            try
            {
                string userName      = collection["UserName"];
                string password      = collection["Password"];
                string email         = collection["Email"];
                // An empty field stops registration with a message such as "Error: No UserName".
                if(userName == "") { throw new Exception("No UserName"); }
                if(password == "") { throw new Exception("No Password"); }

                // HAVE TO LOWER-CASE THE USERNAME BECAUSE EVEN THOUGH THIS IS WINDOWS AUTH, WE'RE PASSING
                // IT HIGHER-CASE FROM THE NEW ACCOUNT FORM IN THE USER GROUP.  THIS DOESN'T
                // MATTER FOR REG. ASP.NET AUTH SINCE USERNAMES ARE C&P FROM WHAT COMES IN PAGE.REQUEST.USER.IDENTITY
                userName = userName.ToLower();

                // The new account is signed in at once with the same lowercased name and password,
                // so the user lands on Home without a separate login.
                Membership.CreateUser(userName, password, email);
                using (var authService = new AuthenticationService())
                {
                    // The false argument makes this login non-persistent, and a null result means
                    // the login failed.
                    var user = authService.Login(userName, password, false, null);
                    if (user != null)
                    {
                        return Redirect("~/Home");
                    }
                    ModelState.AddModelError("", "Login failed.");
                    return View();
                }
            }
            catch (Exception ex)
            {
                this.ModelState.AddModelError(string.Empty, "Error: " + ex.Message);
                return View();
            }
        }

        /// <summary>
        /// Changes the password.
        /// </summary>
        /// <returns></returns>
        [Authorize]
        public ActionResult ChangePassword()
        {
            return View(new ChangePasswordDTO());
        }

        //
        // POST: /Account/ChangePassword

        [Authorize]
        [HttpPost]
        public ActionResult ChangePassword(FormCollection collection)
        {
            try
            {
                // The new password must match its confirmation before the stored password is
                // touched.
                using (new AuthenticationService())
                {
                    if (collection["NewPassword"] != collection["ConfirmPassword"])
                    {
                        throw new Exception("New Password and Confirm Password must match");
                    }
                    // GetUser() with no argument returns the user of the current request, whom
                    // [Authorize] requires to be signed in. A false result from ChangePassword is
                    // turned into an exception so the catch block reports it.
                    if (!Membership.GetUser().ChangePassword(collection["OldPassword"], collection["NewPassword"]))
                    {
                        throw new Exception("Password change failed.");
                    }
                    return Redirect("~/Home");
                }
            }
            catch (Exception ex)
            {
                this.ModelState.AddModelError(string.Empty, "Error: " + ex.Message);
                return View();
            }
        }

        /// <summary>
        /// Logins this instance.
        /// </summary>
        /// <returns></returns>
        public ActionResult Login()
        {
            // Both conditions must hold: a debugger is attached and the request comes from the
            // local machine. Otherwise the normal login form is shown.
            if (Debugger.IsAttached && Request.IsLocal)
            {
                //NOTE:  If we are in debug mode, automatically login a test user on this machine so we can use the page:
                string userName = "testuser";
                string password = "password#1";
                var user        = Membership.GetUser(userName);
                // The test account and role membership are created only on the first such request;
                // later requests reuse the stored account.
                if (user == null)
                {
                    user            = Membership.CreateUser(userName, password, "");
                    user.IsApproved = true;
                    if (!Roles.RoleExists(Admin_Role_Name))
                    {
                        Roles.CreateRole(Admin_Role_Name);
                    }
                    Roles.AddUserToRole(userName, Admin_Role_Name);
                }

                using (var authService = new AuthenticationService())
                {
                    // The true argument makes this login persistent.
                    authService.Login(userName, password, true, null);
                    return Redirect("~/Home");
                }
            }
            else
            {
                return View(new UserDTO());
            }
        } //Login

        //
        // POST: /Account/Login

        [HttpPost]
        public ActionResult Login(FormCollection collection)
        {
            try
            {
                using (var authService = new AuthenticationService())
                {
                    // Lowercasing keeps the name consistent with accounts created by Register and
                    // with the lowercased admin name below. For example, "Admin" in config and
                    // "ADMIN" typed in both become "admin".
                    string userName = collection["UserName"].ToLower();
                    string password = collection["Password"];
                    // A missing Persistent field gives null, which Convert.ToBoolean turns into
                    // false.
                    bool persistent = Convert.ToBoolean(collection["Persistent"]);


                    //CHECK IS USER IS TRYING TO LOGIN AS 'ADMIN', RETRIEVE THESE VARS FROM CONFIG FILE:
                    string admin_UserName = Convert.ToString(ConfigurationManager.AppSettings["Microsoft.LightSwitch.Admin.UserName"]).ToLower();
                    string admin_Password = Convert.ToString(ConfigurationManager.AppSettings["Microsoft.LightSwitch.Admin.Password"]);
                    // The name is compared without regard to case, but the password is compared
                    // exactly as typed.
                    if (userName == admin_UserName && password == admin_Password)
                    {
                        var user = Membership.GetUser(userName);
                        // If the admin account already exists, this block is skipped and the login
                        // below checks the stored password rather than the configured one.
                        if (user == null)
                        {
                            user = Membership.CreateUser(admin_UserName, admin_Password, "");
                            user.IsApproved = true;
                            if (!Roles.RoleExists(Admin_Role_Name))
                            {
                                Roles.CreateRole(Admin_Role_Name);
                            }
                            Roles.AddUserToRole(admin_UserName, Admin_Role_Name);
                            // Every permission is granted to the role one by one. The helper skips
                            // any pair the role already holds.
                            var collOfPermissions = GetLightSwitchApplicationPermissions();
                            foreach (var v in collOfPermissions)
                            {
                                AddLightSwitchPermissionToRole(v.Id, Admin_Role_Name);
                            }
                        }
                    }
                    //DO LOGIN:
                    var user_ = authService.Login(userName, password, persistent, null);
                    // A null user means Membership rejected the name or password.
                    if (user_ != null)
                    {
                        return Redirect("~/Home");
                    }
                    ModelState.AddModelError("", "Login failed.  Check User Name and/or Password.");
                    return View();
                }
            } //try
            catch (Exception ex)
            {
                this.ModelState.AddModelError(string.Empty, "Error: " + ex.Message);
                return View();
            }
        }

        /// <summary>
        /// Logs the off.
        /// </summary>
        /// <returns></returns>
        public ActionResult LogOff()
        {
            using (var authService = new AuthenticationService())
            {
                // Signs the current user out and returns them to Home.
                authService.Logout();
                return Redirect("~/Home");
            }
        }

        /// <summary>
        /// Grants a permission to a role, unless the role already holds it.
        /// </summary>
        /// <param name="permissionId">The permission id.</param>
        /// <param name="roleName">The name of the role.</param>
        /// <returns></returns>
        private static bool AddLightSwitchPermissionToRole(string permissionId, string roleName)
        {
            try
            {
                // A context is created only when none is current. Because the using block below
                // disposes it, each call in the admin permission loop makes a fresh one. The
                // second check raises an exception if creation left no context.
                if (LightSwitchContext.Current == null) LightSwitchContext.CreateContext();
                if (LightSwitchContext.Current == null) throw new Exception("Could not create a ServerApplicationContext... SAC10");
                using (LightSwitchContext.Current)
                {
                    DataWorkspace dataWorkspace = LightSwitchContext.Current.DataWorkspace;
                    var role = dataWorkspace.SecurityData.Roles_Single(roleName);
                    var permission = dataWorkspace.SecurityData.Permissions_Single(permissionId);
                    // An existing role-permission pair returns true without saving, so repeated
                    // grants change nothing.
                    if (dataWorkspace.SecurityData.RolePermissions_SingleOrDefault(roleName, permissionId) != null) return true;
                    var rolePermission = dataWorkspace.SecurityData.RolePermissions.AddNew();
                    rolePermission.Role = role;
                    rolePermission.Permission = permission;
                    // Each granted permission is saved on its own, one SaveChanges per call.
                    dataWorkspace.SecurityData.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The exception is raised again with the same message and inner exception, so
                // Login's catch block shows that message.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Gets all permissions defined in the application.
        /// </summary>
        /// <returns></returns>
        private static IEnumerable<PermissionDTO> GetLightSwitchApplicationPermissions()
        {
            try
            {
                if (LightSwitchContext.Current == null) LightSwitchContext.CreateContext();
                if (LightSwitchContext.Current == null) throw new Exception("Could not create a ServerApplicationContext... SAC7");
                using (LightSwitchContext.Current)
                {
                    DataWorkspace dataWorkspace = LightSwitchContext.Current.DataWorkspace;
                    // ToList materializes the permissions before the using block disposes the
                    // context, so callers can enumerate the result after it returns.
                    List<PermissionDTO> permissions = dataWorkspace.SecurityData.Permissions
                        .Cast<Microsoft.LightSwitch.Security.Permission>()
                        .Select(p => new PermissionDTO { Id = p.Id, Name = p.Name })
                        .ToList();
                    return permissions;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }
}
