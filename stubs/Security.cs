// Stand-in for the LightSwitch server runtime, which no registry serves: the security data service
// (roles from the role provider, role permissions in the SQLite database) and the authentication
// service (membership and forms authentication).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using Microsoft.LightSwitch.Framework.Server;

namespace Microsoft.LightSwitch.Security
{
    public sealed class Permission
    {
        internal Permission(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; private set; }

        public string Name { get; private set; }
    }

    public sealed class Role
    {
        internal Role(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public sealed class RolePermission
    {
        public Role Role { get; set; }

        public Permission Permission { get; set; }
    }

    public sealed class RolePermissionSet
    {
        internal readonly List<RolePermission> Added = new List<RolePermission>();

        public RolePermission AddNew()
        {
            var rolePermission = new RolePermission();
            Added.Add(rolePermission);
            return rolePermission;
        }
    }

    public sealed class SecurityData
    {
        // The permissions the application defines: every application with access control has this one.
        private static readonly Permission[] permissions =
        {
            new Permission("Microsoft.LightSwitch.Security:SecurityAdministration", "Security Administration")
        };

        private readonly RolePermissionSet rolePermissions = new RolePermissionSet();

        public IEnumerable<Permission> Permissions
        {
            get { return permissions; }
        }

        public RolePermissionSet RolePermissions
        {
            get { return rolePermissions; }
        }

        public Role Roles_Single(string roleName)
        {
            if (!System.Web.Security.Roles.RoleExists(roleName))
            {
                throw new InvalidOperationException("The role '" + roleName + "' does not exist.");
            }
            return new Role(roleName);
        }

        public Permission Permissions_Single(string permissionId)
        {
            Permission permission = permissions.SingleOrDefault(p => p.Id == permissionId);
            if (permission == null)
            {
                throw new InvalidOperationException("The permission '" + permissionId + "' does not exist.");
            }
            return permission;
        }

        public RolePermission RolePermissions_SingleOrDefault(string roleName, string permissionId)
        {
            if (!PermissionsOfRole(roleName).Contains(permissionId))
            {
                return null;
            }
            return new RolePermission { Role = new Role(roleName), Permission = Permissions_Single(permissionId) };
        }

        public void SaveChanges()
        {
            using (var connection = ServerRuntime.OpenIntrinsicData())
            using (var transaction = connection.BeginTransaction())
            {
                foreach (RolePermission rolePermission in rolePermissions.Added)
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "INSERT INTO RolePermissions (RoleName, PermissionId) VALUES (@role, @permission)";
                        command.Parameters.AddWithValue("@role", rolePermission.Role.Name);
                        command.Parameters.AddWithValue("@permission", rolePermission.Permission.Id);
                        command.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
            rolePermissions.Added.Clear();
        }

        internal static List<string> PermissionsOfRole(string roleName)
        {
            var ids = new List<string>();
            using (var connection = ServerRuntime.OpenIntrinsicData())
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT PermissionId FROM RolePermissions WHERE RoleName = @role";
                command.Parameters.AddWithValue("@role", roleName);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ids.Add(reader.GetString(0));
                    }
                }
            }
            return ids;
        }
    }
}

namespace Microsoft.LightSwitch.Security.ServerGenerated.Implementation
{
    public sealed class User
    {
        internal User(string name)
        {
            Permissions = string.IsNullOrEmpty(name)
                ? new List<string>()
                : System.Web.Security.Roles.GetRolesForUser(name).SelectMany(SecurityData.PermissionsOfRole).ToList();
        }

        /// <summary>
        /// The ids of the permissions granted to the roles that the user is in.
        /// </summary>
        public IEnumerable<string> Permissions { get; private set; }
    }

    public sealed class AuthenticationInfo
    {
        internal AuthenticationInfo(User user)
        {
            User = user;
        }

        public User User { get; private set; }
    }

    public sealed class AuthenticationService : IDisposable
    {
        /// <summary>
        /// Signs the user in; null when the credentials are wrong.
        /// </summary>
        public User Login(string userName, string password, bool isPersistent, string customData)
        {
            if (!Membership.ValidateUser(userName, password))
            {
                return null;
            }
            FormsAuthentication.SetAuthCookie(userName, isPersistent);
            return new User(userName);
        }

        public User Logout()
        {
            FormsAuthentication.SignOut();
            return new User(null);
        }

        public AuthenticationInfo GetAuthenticationInfo()
        {
            var identity = HttpContext.Current.User.Identity;
            return new AuthenticationInfo(new User(identity.IsAuthenticated ? identity.Name : null));
        }

        // The service keeps nothing open between calls.
        public void Dispose()
        {
        }
    }
}
