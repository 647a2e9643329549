using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Security;

namespace LightSwitchApplication.Models
{
    /// <summary>
    /// Data Transfer Object for User Data
    /// </summary>
    public class UserDTO
    {
        /// <summary>
        /// Gets or sets a value indicating whether [Is Online].
        /// </summary>
        /// <value><c>true</c> if [Is Online]; otherwise, <c>false</c>.</value>
        public bool IsOnline { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [Is Locked Out].
        /// </summary>
        /// <value><c>true</c> if [Is Locked Out]; otherwise, <c>false</c>.</value>
        public bool IsLockedOut { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [Remember me].
        /// </summary>
        /// <value><c>true</c> if [Remember me]; otherwise, <c>false</c>.</value>
        public bool RememberMe { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        [Key]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        public string Password { get; set; }
    }
}
