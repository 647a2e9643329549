#region

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

#endregion
namespace LightSwitchApplication.Models
{
    /// <summary>
    /// Data Transfer Object pairing a user's permissions with their user-role entries, keyed by
    /// user name. Both lists start null until assigned.
    /// </summary>
    public class UserRolesAndPermissionsDTO
    {
        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        [Key]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the col permission DTO.
        /// </summary>
        /// <value>The col permission DTO.</value>
        public List<PermissionDTO> colPermissionDTO { get; set; }

        /// <summary>
        /// Gets or sets the col user role DTO.
        /// </summary>
        /// <value>The col user role DTO.</value>
        public List<UserRoleDTO> colUserRoleDTO { get; set; }
        
    }
}
