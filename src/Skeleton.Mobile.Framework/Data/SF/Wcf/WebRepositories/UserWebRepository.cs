/*
 * Carries UserManager's login, refresh and logout calls to the service: each method fills an input
 * contract and invokes the named operation through the one WebServiceCall built from the given
 * address and XML namespace. The caller supplies and keeps the login ID; the class holds no other
 * state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.SF.Contracts.Models;
using Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories;
using Skeleton.Mobile.Framework.Data.SF.Wcf.Contracts;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;

namespace Skeleton.Mobile.Framework.Data.SF.Wcf.WebRepositories
{
    /// <summary>
    /// Logins through the service at url (LoginNew, LoginRefresh, LoginLogout).
    /// </summary>
    public class UserWebRepository : IUserWebRepository
    {
        private readonly WebServiceCall call;

        public UserWebRepository(string url, string xmlNamespace)
        {
            call = new WebServiceCall(url, xmlNamespace);
        }

        public async Task<TUser> Login<TUser>(string username, string password, CancellationToken token) where TUser : User, new()
        {
            var input = new LoginNewInput { Name = username, Password = password };
            return ToUser<TUser>(await call.Invoke<LoginOutput>(SFContract.LoginNew, input, token));
        }

        public async Task<TUser> Refresh<TUser>(Guid idLogin, CancellationToken token) where TUser : User, new()
        {
            var input = new LoginRefreshInput { ID_Login = idLogin };
            return ToUser<TUser>(await call.Invoke<LoginOutput>(SFContract.LoginRefresh, input, token));
        }

        public Task Logout(Guid idLogin, DateTime dateLogout, CancellationToken token)
        {
            var input = new LoginLogoutInput { ID_Login = idLogin, DateLogout = dateLogout };
            // The reply is discarded; the returned task completes or fails with the call, and
            // UserManager clears its user only after awaiting it.
            return call.Invoke<object>(SFContract.LoginLogout, input, token);
        }

        private static TUser ToUser<TUser>(LoginOutput output) where TUser : User, new()
        {
            // Creates the app's TUser from the reply; members that TUser adds beyond User keep
            // their defaults.
            return new TUser { IdLogin = output.ID_Login, ID = output.ID, UserDisplayName = output.DisplayName, Email = output.Email };
        }
    }
}
