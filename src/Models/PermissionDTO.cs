#region

using System.ComponentModel.DataAnnotations;

#endregion

namespace LightSwitchApplication.Models
{
    /// <summary>
    /// Data Transfer Object for PermissionDTO Screen and Form
    /// </summary>
    public class PermissionDTO
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        [Key]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
    }
}
