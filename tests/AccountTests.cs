/*
 * xUnit tests that drive the running program over HTTP, each through its own Client, and share the
 * one Server fixture of the "Server" collection, and with it one database. Because accounts
 * outlast a single test, each test that registers makes a fresh user name. A form post that
 * succeeds answers with a redirect (Found), while a refused one shows the page again with OK.
 * Register and NewUserName are public so that the sample data tests can sign in the same way.
 */
using System;
using System.Net;
using Xunit;

namespace LightSwitchApplication.Tests
{
    [Collection("Server")]
    public class AccountTests
    {
        /// <summary>
        /// The permission id that the home page lists as an item once the signed-in user's roles
        /// grant it.
        /// </summary>
        private const string Permission = "Microsoft.LightSwitch.Security:SecurityAdministration";

        private readonly Server server;

        public AccountTests(Server server)
        {
            this.server = server;
        }

        /// <summary>
        /// "N" formats the GUID as 32 hex digits without hyphens, so the name is "user" plus 8 hex
        /// digits, 12 characters in all, which keeps accounts made by tests sharing the database
        /// apart.
        /// </summary>
        public static string NewUserName()
        {
            return "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// The name is posted in upper case, but the tests later log in with the lower-case name
        /// and expect success, so they rely on user names matching without regard to case. The
        /// returned client holds the new user's sign-in cookie.
        /// </summary>
        public static Client Register(Server server, string userName, string password)
        {
            var client = new Client(server);
            var response = client.Post("Account/Register", "UserName", userName.ToUpper(), "Password", password, "Email", userName + "@example.org");
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/Home", response.Headers.Location.OriginalString);
            return client;
        }

        /// <summary>
        /// A fresh client carries no cookie from earlier requests. Found means the login was
        /// accepted, and OK means the login page came back.
        /// </summary>
        private HttpStatusCode Login(string userName, string password)
        {
            return new Client(server).Post("Account/Login", "UserName", userName, "Password", password).StatusCode;
        }

        [Fact]
        public void AnonymousHomePageListsNoPermissions()
        {
            var response = new Client(server).Get("Home");
            string page = Client.Text(response);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("<h2>Permissions</h2>", page);
            // An anonymous user has no permissions, so the page has no list item at all.
            Assert.DoesNotContain("<li>", page);
        }

        [Fact]
        public void RegisterSignsTheNewUserIn()
        {
            string userName = NewUserName();
            var client = Register(server, userName, "Secret#1");
            // ChangePassword answers OK only to a signed-in client; signed out, it redirects to
            // the login page, as the log-off test shows.
            Assert.Equal(HttpStatusCode.OK, client.Get("Account/ChangePassword").StatusCode);
            Assert.Equal(HttpStatusCode.Found, Login(userName, "Secret#1"));
        }

        [Fact]
        public void AdministratorsFirstLoginGrantsEveryPermissionThatOutlastsARestart()
        {
            var client = new Client(server);
            var response = client.Post("Account/Login", "UserName", "Admin", "Password", "Admin#123", "Persistent", "true");
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Contains("<li>" + Permission + "</li>", Client.Text(client.Get("Home")));

            server.Restart();
            client = new Client(server);
            client.Post("Account/Login", "UserName", "admin", "Password", "Admin#123");
            Assert.Contains("<li>" + Permission + "</li>", Client.Text(client.Get("Home")));
        }

        [Fact]
        public void ChangePasswordLetsOnlyTheNewPasswordIn()
        {
            string userName = NewUserName();
            var client = Register(server, userName, "Secret#1");
            var response = client.Post("Account/ChangePassword", "OldPassword", "Secret#1", "NewPassword", "Secret#2", "ConfirmPassword", "Secret#2");
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            // OK here means the old password was refused.
            Assert.Equal(HttpStatusCode.OK, Login(userName, "Secret#1"));
            Assert.Equal(HttpStatusCode.Found, Login(userName, "Secret#2"));
        }

        [Fact]
        public void LogOffSignsOutSoChangePasswordSendsToTheLoginPage()
        {
            var client = Register(server, NewUserName(), "Secret#1");
            var response = client.Get("Account/LogOff");
            Assert.Equal("/Home", response.Headers.Location.OriginalString);
            response = client.Get("Account/ChangePassword");
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            // StartsWith allows for anything after the login page's path in the Location header.
            Assert.StartsWith("/Account/Login", response.Headers.Location.OriginalString);
        }

        /// <summary>
        /// The last case pins only the "Error: " prefix, so the wording of that refusal is left
        /// open. Each refused registration shows the form again with OK.
        /// </summary>
        [Theory]
        [InlineData("", "Secret#1", "Error: No UserName")]
        [InlineData("someone", "", "Error: No Password")]
        [InlineData("someone", "secret", "Error: ")]
        public void RegisterShowsWhatIsRefused(string userName, string password, string error)
        {
            var response = new Client(server).Post("Account/Register", "UserName", userName, "Password", password, "Email", "");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("<li>" + error, Client.Text(response));
        }

        [Fact]
        public void LoginWithAWrongPasswordFails()
        {
            string userName = NewUserName();
            Register(server, userName, "Secret#1");
            var response = new Client(server).Post("Account/Login", "UserName", userName, "Password", "Secret#9");
            Assert.Contains("Login failed.  Check User Name and/or Password.", Client.Text(response));
        }

        [Theory]
        [InlineData("Secret#1", "Secret#2", "Secret#3", "Error: New Password and Confirm Password must match")]
        [InlineData("Secret#9", "Secret#2", "Secret#2", "Error: Password change failed.")]
        public void ChangePasswordShowsWhatIsRefused(string oldPassword, string newPassword, string confirmPassword, string error)
        {
            string userName = NewUserName();
            var client = Register(server, userName, "Secret#1");
            var response = client.Post("Account/ChangePassword", "OldPassword", oldPassword, "NewPassword", newPassword, "ConfirmPassword", confirmPassword);
            Assert.Contains(error, Client.Text(response));
            Assert.Equal(HttpStatusCode.Found, Login(userName, "Secret#1"));
        }
    }
}
