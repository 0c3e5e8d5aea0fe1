using System;
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Data.Models.Exceptions;
using Skeleton.Mobile.Framework.Data.SF.Contracts.Models;
using Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories;

namespace Skeleton.Mobile.Framework.Data.SF.Managers
{
    /// <summary>
    /// The signed-in user: login, the remembered (permanent) login kept in the device's settings,
    /// and logout.
    /// </summary>
    public abstract class UserManager<TUser> : AbsManager where TUser : User, new()
    {
        /// <summary>
        /// The settings key of the remembered login's ID.
        /// </summary>
        public const string PermanentLoginKey = "UserManager.PermanentLogin";

        /// <summary>
        /// Null until a login succeeds.
        /// </summary>
        public TUser CurrentUser { get; private set; }

        public bool IsUserLogin => CurrentUser != null;

        public abstract AbsConfigurationFactory ConfigurationFactory { get; }

        /// <summary>
        /// Signs in; with isPersistent the login is remembered for TryPermanentLogin, otherwise a
        /// remembered one is forgotten.
        /// </summary>
        public virtual async Task<bool> Login(string username, string password, bool isPersistent, CancellationToken token)
        {
            try
            {
                CurrentUser = await GetWebRepository().Login<TUser>(username, password, token);
                RememberLogin(isPersistent ? CurrentUser.IdLogin.ToString() : null);
                return true;
            }
            catch (Exception ex)
            {
                await HandleException(ex, true);
                return false;
            }
        }

        /// <summary>
        /// Signs in with the remembered login, when there is one and the service still knows it;
        /// a login the service refuses is forgotten.
        /// </summary>
        public virtual async Task<bool> TryPermanentLogin(CancellationToken token)
        {
            if (!Guid.TryParse(Framework.Device.Device.Instance.Settings.GetVariable(PermanentLoginKey), out var idLogin))
            {
                return false;
            }

            try
            {
                CurrentUser = await GetWebRepository().Refresh<TUser>(idLogin, token);
                return true;
            }
            catch (Exception ex)
            {
                if (ex is UserLoggedOutException)
                {
                    RememberLogin(null);
                }

                await HandleException(ex, true);
                return false;
            }
        }

        /// <summary>
        /// Logs out at the service; only when that succeeds are the user and the remembered login
        /// cleared.
        /// </summary>
        public virtual async Task<bool> Logout(CancellationToken token)
        {
            try
            {
                var dateLogout = ConfigurationFactory.SFMConfiguration.DateLogoutInUTC ? DateTime.UtcNow : DateTime.Now;
                await GetWebRepository().Logout(CurrentUser.IdLogin, dateLogout, token);
                CurrentUser = null;
                RememberLogin(null);
                return true;
            }
            catch (Exception ex)
            {
                await HandleException(ex, true);
                return false;
            }
        }

        protected abstract IUserWebRepository GetWebRepository();

        private static void RememberLogin(string idLogin)
        {
            Framework.Device.Device.Instance.Settings.SetVariable(idLogin, PermanentLoginKey);
        }
    }
}
