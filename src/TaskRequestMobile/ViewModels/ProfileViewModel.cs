/*
 * Loads the signed-in user's display name, email and date from UserManager once, when the view
 * model is built, and exposes them as bindable properties. The only command opens the user's web
 * settings page in the external browser.
 */
using System;
using System.Windows.Input;
using Skeleton.Mobile.Framework.Data.SF.Managers;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.Framework.Data.SF.Contracts.Models;
using Skeleton.Mobile.Framework.Device.Picture;
using Skeleton.Mobile.Framework.Error.Log;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    /// <summary>
    /// ViewModel for ProfilePage
    /// </summary>
    public class ProfileViewModel : CancellationViewModel
    {
        #region Fields

        private string userName;
        private string email;
        private DateTime lastLoginDate;

        #endregion

        /// <summary>
        /// Reads UserManager.Instance.CurrentUser only here, so values shown stay as they were at
        /// construction even if the current user changes later.
        /// </summary>
        public ProfileViewModel()
        {
            var user = UserManager.Instance.CurrentUser;

            // Fields are set directly rather than through the properties, so no PropertyChanged is
            // raised during construction.
            userName = user.UserDisplayName;
            email = user.Email;
            lastLoginDate = user.Date;

            EditProfileCommand = new Command(EditProfileCommand_Execute);
        }

        #region Properties


        /// <summary>
        /// Edit profile command property
        /// </summary>
        public ICommand EditProfileCommand { get; set; }

        /// <summary>
        /// Hands the settings page address, with the current user's ID as the ID_Detail query
        /// value, to the platform browser through Device.OpenUri; nothing in the view model is
        /// updated afterwards.
        /// </summary>
        private void EditProfileCommand_Execute()
        {
            Device.OpenUri(new Uri($"https://tasks.example/Member/Settings.aspx?ID_Detail={UserManager.Instance.CurrentUser.ID}"));
        }

        /// <summary>
        /// User name string property
        /// </summary>
        public string UserName
        {
            get => userName;

            // Each setter stores the value and raises PropertyChanged for the bound page; none of
            // them writes back to UserManager.
            set
            {
                userName = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Email of user property
        /// </summary>
        public string Email
        {
            get => email;

            set
            {
                email = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Last login date property
        /// </summary>
        public DateTime LastLoginDate
        {
            get => lastLoginDate;

            set
            {
                lastLoginDate = value;
                OnPropertyChanged();
            }
        }

        #endregion
    }
}
