#region

using System.ComponentModel.DataAnnotations;

#endregion

namespace LightSwitchApplication.Models
{
    /// <summary>
    /// Data Transfer Object for a single role, keyed by its name.
    /// </summary>
    public class RoleDTO
    {
        /// <summary>
        /// Gets or sets the name of the role.
        /// </summary>
        /// <value>The name of the role.</value>
        [Key]
        public string RoleName { get; set; }
    }
}
