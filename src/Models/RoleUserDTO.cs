#region

using System.ComponentModel.DataAnnotations;

#endregion

namespace LightSwitchApplication.Models
{
    /// <summary>
    /// RoleUserDTO Data Transfer Object.
    /// </summary>
    public class RoleUserDTO
    {
        /// <summary>
        /// Gets or sets the name of the role.
        /// </summary>
        /// <value>The name of the role.</value>
        [Key]
        public string RoleName { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        [Key]
        public string UserName { get; set; }
    }
}
