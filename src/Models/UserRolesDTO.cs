#region

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

#endregion

namespace LightSwitchApplication.Models
{
    /// <summary>
    /// Data Transfer Object for one role and its permissions, keyed by role name. Permissions
    /// starts null.
    /// </summary>
    public class UserRolesDTO
    {
        /// <summary>
        /// Gets or sets the name of the role.
        /// </summary>
        /// <value>The name of the role.</value>
        [Key]
        public string RoleName { get; set; }

        /// <summary>
        /// Gets or sets the permissions.
        /// </summary>
        /// <value>The permissions.</value>
        public IEnumerable<PermissionDTO> Permissions { get; set; }
    }
}
