/*
 * Keeps one shared manager for the logged-in user and extends the framework login with a project
 * and profile lookup. After the base TryPermanentLogin or Login succeeds with a non-empty IdLogin,
 * the backend UserWebRepository downloads the user's project id and user info. Role,
 * RoleDisplayNames and Date are then copied onto CurrentUser, which the request managers read for
 * every web call. GetWebRepository supplies the framework WCF repository, built from the selected
 * web service of ConfigurationFactory.
 */
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories;
using Skeleton.Mobile.Framework.Data.SF.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Configuration;
using Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Managers
{
    /// <summary>
    /// Manager for business logic for user credentials.
    /// </summary>
    public class UserManager : UserManager<User>
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static UserManager instance;

        /// <summary>
        /// Singleton.
        /// </summary>
        public static UserManager Instance
        {
            get
            {
                // The first access creates the manager, and every later access returns that same
                // object.
                if (instance == null)
                {
                    instance = new UserManager();
                }

                return instance;
            }
        }


        /// <summary>
        /// Try to log in.
        /// </summary>
        /// <param name="token">Cancellation token.</param>
        public async override Task<bool> TryPermanentLogin(CancellationToken token)
        {
            var loginResult = await base.TryPermanentLogin(token);

            // Extra profile data is fetched only when the base login succeeded and produced a real
            // login id. With Guid.Empty, the base result is returned unchanged.
            if (loginResult && (Instance.CurrentUser.IdLogin != Guid.Empty))
            {
                var webRepository = new UserWebRepository();
                try
                {
                    // The project id is assigned before user info is requested. If
                    // DownloadUserInfo throws, CurrentUser keeps the new project id, while Role,
                    // RoleDisplayNames and Date keep their earlier values.
                    Instance.CurrentUser.UserProjectId = await webRepository.DownloadUserProject(Instance.CurrentUser.IdLogin);
                    var user = await webRepository.DownloadUserInfo(Instance.CurrentUser.IdLogin);
                    Instance.CurrentUser.Role = user.Role;
                    Instance.CurrentUser.RoleDisplayNames = user.RoleDisplayNames;
                    Instance.CurrentUser.Date = user.Date;
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);

                    // A failed profile download makes the whole call report false, even though the
                    // base login succeeded.
                    return false;
                }
            }

            return loginResult;
        }

        /// <summary>
        /// Try to log in.
        /// </summary>
        /// <param name="token">Cancellation token.</param>
        /// <returns>True if login passed, and false otherwise.</returns>
        public async override Task<bool> Login(string username, string password, bool isPersistent, CancellationToken token)
        {
            var loginResult = await base.Login(username, password, isPersistent, token);

            // Same enrichment as TryPermanentLogin, applied after a login with a username and
            // password.
            if (loginResult && (Instance.CurrentUser.IdLogin != Guid.Empty))
            {
                var webRepository = new UserWebRepository();
                try
                {
                    Instance.CurrentUser.UserProjectId = await webRepository.DownloadUserProject(Instance.CurrentUser.IdLogin);
                    var user = await webRepository.DownloadUserInfo(Instance.CurrentUser.IdLogin);
                    Instance.CurrentUser.Role = user.Role;
                    Instance.CurrentUser.RoleDisplayNames = user.RoleDisplayNames;
                    Instance.CurrentUser.Date = user.Date;
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);

                    // As above, the caller sees false even though the credentials were accepted by
                    // the base login.
                    return false;
                }
            }

            return loginResult;
        }

        /// <summary>
        /// Logout the user.
        /// </summary>
        /// <param name="token">Cancellation token.</param>
        /// <returns>True if logout passed and false otherwise.</returns>
        public async override Task<bool> Logout(CancellationToken token)
        {
            return await base.Logout(token);
        }

        /// <summary>
        /// Get web repository.
        /// </summary>
        /// <returns>Web repository.</returns>
        protected override IUserWebRepository GetWebRepository()
        {
            // This is the framework's WCF UserWebRepository, named in full to keep it apart from
            // the backend UserWebRepository used for the project and profile downloads. It uses
            // the URL and XmlNamespace of the selected web service.
            return new Skeleton.Mobile.Framework.Data.SF.Wcf.WebRepositories.UserWebRepository(
                      ConfigurationFactory.AppWebServiceConfiguration.SelectedWebService.URL,
                      ConfigurationFactory.AppWebServiceConfiguration.SelectedWebService.XmlNamespace);
        }

        /// <summary>
        /// Get configuration factory.
        /// </summary>
        /// <returns>Configuration factory.</returns>
        public override AbsConfigurationFactory ConfigurationFactory
        {
            get
            {
                // A new factory object is created on every read of this property.
                return new TaskRequestConfigurationFactory();
            }
        }
    }
}
