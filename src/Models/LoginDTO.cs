#region

using System.ComponentModel.DataAnnotations;

#endregion

namespace LightSwitchApplication.Models
{
    /// <summary>
    /// Data Transfer Object for User Login Authentication Process...
    /// </summary>
    public class LoginDTO
    {
        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The user.</value>
        [Key]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is persistent.
        /// </summary>
        /// <value><c>true</c> if this instance is persistent; otherwise, <c>false</c>.</value>
        public bool Persistent { get; set; }
    }
}
