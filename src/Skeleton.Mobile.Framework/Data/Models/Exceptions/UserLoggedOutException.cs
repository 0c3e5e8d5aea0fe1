using System;

namespace Skeleton.Mobile.Framework.Data.Models.Exceptions
{
    /// <summary>
    /// The service no longer knows the user's login: the user has to sign in again.
    /// </summary>
    public class UserLoggedOutException : Exception
    {
        public UserLoggedOutException(string message)
            : base(message)
        {
        }
    }
}
