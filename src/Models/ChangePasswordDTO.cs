#region

using System.ComponentModel.DataAnnotations;

#endregion

namespace LightSwitchApplication.Models
{
    /// <summary>
    /// Data Transfer Object for Change Password Model
    /// </summary>
    public class ChangePasswordDTO
    {
        /// <summary>
        /// Gets or sets the old password.
        /// </summary>
        /// <value>The old password.</value>
        [Display(Name = "Old Password")]
        public string OldPassword { get; set; }

        /// <summary>
        /// Gets or sets the new password.
        /// </summary>
        /// <value>The new password.</value>
        [Display(Name = "New Password")]
        public string NewPassword { get; set; }

        /// <summary>
        /// Gets or sets the confirm password.
        /// </summary>
        /// <value>The confirm password.</value>
        [Display(Name = "Confirm Password")]
        public string ConfirmPassword { get; set; }
    }
}
