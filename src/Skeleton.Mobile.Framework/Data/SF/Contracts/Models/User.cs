using System;

namespace Skeleton.Mobile.Framework.Data.SF.Contracts.Models
{
    /// <summary>
    /// The signed-in user; IdLogin is the login every service call carries.
    /// </summary>
    public class User
    {
        public Guid IdLogin { get; set; }

        public int ID { get; set; }

        public string UserDisplayName { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// The date of the login.
        /// </summary>
        public DateTime Date { get; set; }
    }
}
