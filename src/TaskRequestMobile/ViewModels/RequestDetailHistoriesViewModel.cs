/*
 * Backs the history list of a request detail, exposing the history items and a refresh flag to the
 * view and raising a property change when either is replaced. The reload command fetches history
 * for the static RequestDetailPage.RequestId only when showHistory was true at construction, and
 * drops Hidden entries unless the current user is a developer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class RequestDetailHistoriesViewModel : CancellationViewModel
    {
        private List<HistoryItem> histories;
        private bool showHistory;
        private bool isRefreshing;
        /// <summary>
        /// The given list is stored as it is, without a copy, through the property, so a property
        /// change is raised. showHistory is fixed for the life of the view model.
        /// </summary>
        public RequestDetailHistoriesViewModel(
            List<HistoryItem> histories,
            bool showHistory
            )
        {
            this.Histories = histories;
            this.showHistory = showHistory;
            this.ReloadCommand = new Command(ReloadCommand_Execute);
        }

        public ICommand ReloadCommand { get; set; }

        /// <summary>
        /// Histories is a plain List, so new items reach the view only when a new list is assigned,
        /// which raises the property change. IsRefreshing goes back to false even when nothing is
        /// fetched.
        /// </summary>
        private async void ReloadCommand_Execute()
        {
            this.IsRefreshing = true;

            if (this.showHistory)
            {
                var manager = new RequestDetailManager();
                using (var assistant = new ManagerAssistant(this, manager, "", false, false, true, true))
                {
                    var histories = await manager.DownloadHistory(RequestDetailPage.RequestId);

                    if (!UserManager.Instance.CurrentUser.IsDeveloper)
                    {
                        this.Histories = new List<HistoryItem>(histories
                                                                            .Where(x => x.Hidden == false)
                                                                            .ToList());
                    }
                    else
                    {
                        this.Histories = new List<HistoryItem>(histories);
                    }
                }

            }
            this.IsRefreshing = false;
        }

        public List<HistoryItem> Histories
        {
            get
            {
                return histories;
            }
            set
            {
                histories = value;
                OnPropertyChanged(nameof(Histories));
            }
        }

        public bool IsRefreshing
        {
            get
            {
                return isRefreshing;
            }

            set
            {
                isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }
    }
}
