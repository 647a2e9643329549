#region

using System.ComponentModel.DataAnnotations;

#endregion

namespace LightSwitchApplication.Models
{
    /// <summary>
    /// Data Transfer Object for User Role Permissions Screen and Form
    /// </summary>
    public class RolePermissionDTO
    {
        /// <summary>
        /// Gets or sets the name of the role.
        /// </summary>
        /// <value>The name of the role.</value>
        [Key]
        public string RoleName { get; set; }

        /// <summary>
        /// Gets or sets the permission id.
        /// </summary>
        /// <value>The permission id.</value>
        public string PermissionId { get; set; }

        /// <summary>
        /// Gets or sets the name of the permission.
        /// </summary>
        /// <value>The name of the permission.</value>
        public string PermissionName { get; set; }
    }
}
