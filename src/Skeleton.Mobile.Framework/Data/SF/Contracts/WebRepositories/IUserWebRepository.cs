using System;
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.SF.Contracts.Models;

namespace Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories
{
    /// <summary>
    /// The service's logins.
    /// </summary>
    public interface IUserWebRepository
    {
        /// <summary>
        /// Signs in with name and password; the user carries the new login.
        /// </summary>
        Task<TUser> Login<TUser>(string username, string password, CancellationToken token) where TUser : User, new();

        /// <summary>
        /// Renews a remembered login; the user carries it.
        /// </summary>
        Task<TUser> Refresh<TUser>(Guid idLogin, CancellationToken token) where TUser : User, new();

        Task Logout(Guid idLogin, DateTime dateLogout, CancellationToken token);
    }
}
