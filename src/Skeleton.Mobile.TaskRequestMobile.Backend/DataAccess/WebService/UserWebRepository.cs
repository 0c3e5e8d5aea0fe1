using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService
{
    /// <summary>
    /// The signed-in member's details (MemberDetailLogin): default project, roles and login date.
    /// </summary>
    internal class UserWebRepository : ServiceWebRepository
    {
        /// <summary>
        /// The member's default project, null when there is none.
        /// </summary>
        public async Task<int?> DownloadUserProject(Guid idLogin)
        {
            return (await DownloadMemberDetail(idLogin)).ID_Project;
        }

        /// <summary>
        /// A user holding the member's roles (role IDs are UserRoles names; others count as Other),
        /// their display names and the login date.
        /// </summary>
        public async Task<User> DownloadUserInfo(Guid idLogin)
        {
            var detail = await DownloadMemberDetail(idLogin);
            return new User
            {
                Role = new ObservableCollection<UserRoles>((detail.ID_RoleArray ?? new ObservableCollection<string>()).Select(id => Enum.TryParse(id, out UserRoles role) ? role : UserRoles.Other)),
                RoleDisplayNames = detail.RoleArray ?? new ObservableCollection<string>(),
                Date = detail.DateLogin.GetValueOrDefault()
            };
        }

        private async Task<MemberDetailLoginOutput> DownloadMemberDetail(Guid idLogin)
        {
            var source = new TaskCompletionSource<MemberDetailLoginOutput>();

            EventHandler<MemberDetailLoginCompletedEventArgs> completeDelegate = null;
            completeDelegate = async (sender, data) =>
            {
                // Each call passes its own source as the user state, so a completion of another
                // call on this client is left to that call's handler.
                if (data.UserState != source) return;
                service.MemberDetailLoginCompleted -= completeDelegate;
                var exception = validations.CheckWebServiceResult(data.Error, data.Cancelled);
                if (exception == null)
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Info, string.Empty, string.Empty, "MemberDetailLogin - End");
                    source.SetResult(data.Result ?? new MemberDetailLoginOutput());
                }
                else
                {
                    source.SetException(exception);
                }
            };
            service.MemberDetailLoginCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Info, string.Empty, string.Empty, "MemberDetailLogin - Begin");
            service.MemberDetailLoginAsync(new MemberDetailLoginInput { ID_Login = idLogin }, source);

            return await source.Task;
        }
    }
}
