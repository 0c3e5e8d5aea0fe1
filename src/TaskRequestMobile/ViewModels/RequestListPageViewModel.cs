/*
 * View model for a request list page that runs in one of two modes fixed at construction: the
 * user's own work or a general request search. LoadDataInternal and the reload command fetch
 * requests through RequestManager using SearchParameters, which start as the last saved search for
 * the mode. The results are stored in FoundRequests, and MakeItemViewModels sorts them and wraps
 * each one in a RequestItemViewModel exposed as Requests. The filter command pushes a filter page
 * whose FilterChanged event replaces SearchParameters and triggers a reload. The sort choice lives
 * in static fields, so it is shared by every instance of this view model.
 */
using Skeleton.Mobile.Framework.Controls.Forms.Tools;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel;
using Skeleton.Mobile.TaskRequestMobile.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;
using Xamarin.Forms.Internals;
using static Skeleton.Mobile.Framework.Controls.Forms.Pages.SkeletonMasterDetailPage;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    internal class RequestListPageViewModel : CancellationViewModel
    {
        private RequestItemViewModel requestSelected;
        private List<RequestItemViewModel> requests;
        /// <summary>
        /// Current search for this mode; it is loaded in LoadDataInternal and replaced whenever a
        /// filter page raises FilterChanged.
        /// </summary>
        private SearchParameters SearchParameters;

        List<SimpleRequest> foundRequests;
        private bool myWork;
        private bool isRefreshing;
        /// <summary>
        /// Index into the six sort options built in SortCommand_Execute, defaulting to 0 (name);
        /// null would skip sorting. Being static, the choice and direction carry over to every list
        /// page in both modes.
        /// </summary>
        private static int? sortByIndex = 0;
        private static bool sortDescending = false;

        /// <summary>
        /// The myWork flag selects, for the whole lifetime of the instance, which manager call and
        /// which filter page are used.
        /// </summary>
        public RequestListPageViewModel(bool myWork)
        {
            this.myWork = myWork;
            SortCommand = new Command(SortCommand_Execute);
            InfoCommand = new Command(InfoCommand_Execute);
            ReloadCommand = new Command(ReloadCommand_Execute);
            FilterCommand = new SafetyCommand(FilterCommand_Execute);
        }

        protected async override Task<bool> LoadDataInternal()
        {
            var output = await base.LoadDataInternal();

            // The search must be loaded before either fetch below, since both pass it to the
            // manager.
            SearchParameters = DataManager.LoadLastSearch(myWork);

            if (myWork)
            {
                var requestManager = new RequestManager();
                // The assistant is built with a loading text and startPageBackgroundWorking set,
                // and it is disposed only after the item view models have been built.
                using (var assistant = new ManagerAssistant(this, requestManager, "RequestDetail_Loading".LocalizeResx(), startPageBackgroundWorking: true, showDialogAfterError: false))
                {
                    this.FoundRequests = (await requestManager.GetMyRequestList(SearchParameters)).ToList();
                    MakeItemViewModels();
                }
            }
            else
            {
                var requestManager = new RequestManager();
                using (var assistant = new ManagerAssistant(this, requestManager, "RequestDetail_Loading".LocalizeResx(), startPageBackgroundWorking: true, showDialogAfterError: false))
                {
                    var searchedRequests = await requestManager.GetRequestList(SearchParameters);
                    this.FoundRequests = searchedRequests.ToList();
                    MakeItemViewModels();
                }
            }
            // Copies the search's project to the current user only when the search names one; a
            // null Project leaves the user's project unchanged.
            UserManager.Instance.CurrentUser.UserProjectId = SearchParameters.Project ?? UserManager.Instance.CurrentUser.UserProjectId;
            
            return output;
        }

        private void OnRequestSelected(RequestItemViewModel requestVm)
        {
            requestVm.OpenDetail();
        }

        /// <summary>
        /// Sorts FoundRequests by the shared sort settings, then builds a new Requests list so that
        /// the binding receives a new instance and a change notification. It expects FoundRequests
        /// to be already set.
        /// </summary>
        private void MakeItemViewModels()
        {
            if (this.Requests == null)
            {
                this.Requests = new List<RequestItemViewModel>();
            }            

            if (sortByIndex != null)
            {
                switch (sortByIndex)
                {
                    case 0:
                        // Each branch reassigns FoundRequests with a sorted copy, which also
                        // raises its change notification.
                        this.FoundRequests = (sortDescending) ? this.FoundRequests.OrderByDescending(item => item.Name).ToList() : this.FoundRequests.OrderBy(item => item.Name).ToList();
                        break;

                    case 1:
                        this.FoundRequests = (sortDescending) ? this.FoundRequests.OrderByDescending(item => item.DateInsert).ToList() : this.FoundRequests.OrderBy(item => item.DateInsert).ToList();
                        break;

                    case 2:
                        this.FoundRequests = (sortDescending) ? this.FoundRequests.OrderByDescending(item => item.DateUpdate).ToList() : this.FoundRequests.OrderBy(item => item.DateUpdate).ToList();
                        break;

                    case 3:
                        // Requests with no category use a null key, and the default string
                        // comparer puts null keys first in ascending order and last in descending
                        // order.
                        this.FoundRequests = (sortDescending) ? this.FoundRequests.OrderByDescending(item => item.Category?.DisplayName).ToList() : this.FoundRequests.OrderBy(item => item.Category?.DisplayName).ToList();
                        break;

                    case 4:
                        this.FoundRequests = (sortDescending) ? this.FoundRequests.OrderByDescending(item => item.Version?.DisplayName).ToList() : this.FoundRequests.OrderBy(item => item.Version?.DisplayName).ToList();
                        break;

                    case 5:
                        this.FoundRequests = (sortDescending) ? this.FoundRequests.OrderByDescending(item => item.State?.DisplayName).ToList() : this.FoundRequests.OrderBy(item => item.State?.DisplayName).ToList();
                        break;
                }
            }

            var requests = new List<RequestItemViewModel>();
            foreach (var fr in this.FoundRequests)
            {
                requests.Add(new RequestItemViewModel(fr));
            }
            this.Requests = requests;
        }

        public ICommand InfoCommand { get; set; }

        public ICommand SortCommand { get; set; }

        public ICommand ReloadCommand { get; set; }
        public ICommand FilterCommand { get; set; }

        /// <summary>
        /// Both branches pass the current search to the filter page and subscribe to its
        /// FilterChanged event before pushing it onto the root navigation page.
        /// </summary>
        private async Task FilterCommand_Execute()
        {
            if (myWork)
            {                
                var filterPage = new MyWorkPage(SearchParameters);
                
                filterPage.FilterChanged += FilterPage_FilterChanged;                
                await RootNavigationPage.PushAsync(filterPage);
            }
            else
            {                
                var filterPage = new RequestSearchContainer(SearchParameters);

                filterPage.FilterChanged += FilterPage_FilterChanged;
                await RootNavigationPage.PushAsync(filterPage);
            }
        }

        /// <summary>
        /// Takes the parameters chosen on the filter page as the new search and refetches with
        /// them.
        /// </summary>
        private void FilterPage_FilterChanged(object sender, SearchParameters e)
        {
            SearchParameters = e;
            ReloadCommand_Execute();
        }

        private async void SortCommand_Execute()
        {
            string[] options = new string[] { "RequestList_SortByName".LocalizeResx(), "RequestList_SortByDateInsert".LocalizeResx(), "RequestList_SortByDateUpdate".LocalizeResx(), 
                                              "RequestList_SortByCategory".LocalizeResx(), "RequestList_SortByVersion".LocalizeResx(), "RequestList_SortByState".LocalizeResx() };
            if (sortByIndex != null)
            {
                // Marks the current sort option with its direction. For example, with name
                // ascending, option 0 gets "      ▲" appended.
                options[(int)sortByIndex] += sortDescending ? "      ▼" : "      ▲";
            }

            var result = await Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet("RequestList_SortText".LocalizeResx(), null, "Cancel".LocalizeResx(), options);

            // Cancel or dismissal returns text that is not among the options, so nothing changes.
            // The marked option is matched by its marked text.
            if (options.Contains(result))
            {
                // Must run before sortByIndex is updated because it compares against the old
                // index. Choosing the current column while it is ascending switches to descending,
                // and any other choice gives ascending. For example, with index 0 ascending,
                // picking 0 gives descending, picking 0 again gives ascending, and picking 2 gives
                // ascending.
                sortDescending = sortByIndex == options.IndexOf(result) && sortDescending == false;
                sortByIndex = Array.IndexOf(options, result);

                MakeItemViewModels();
            }
        }

        private async void InfoCommand_Execute()
        {
            var stringBuilder = new StringBuilder();
            // Counts the item view models, which MakeItemViewModels keeps one-to-one with
            // FoundRequests.
            stringBuilder.AppendLine("RequestList_NumberOfRequests".LocalizeResx() + " " + this.Requests?.Count.ToString());

            // Requests without hours count as 0. For example, the values 1.5, null and 2 give
            // "3.50".
            decimal? totalHours = 0;
            this.FoundRequests?.ForEach(item =>
            {
                totalHours += item.Hours ?? 0;
            });
            stringBuilder.AppendLine("RequestList_Hours".LocalizeResx() + " " + totalHours?.ToString("0.00"));

            // The estimate line is added only for users flagged as developers, summing GuessHours
            // in the same way.
            if (UserManager.Instance.CurrentUser.IsDeveloper)
            {
                decimal? guessHours = 0;
                this.FoundRequests?.ForEach(item =>
                {
                    guessHours += item.GuessHours ?? 0;
                });
                stringBuilder.AppendLine("RequestList_Estimate".LocalizeResx() + " " + guessHours?.ToString("0.00"));
            }

            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("RequestList_Info".LocalizeResx(), stringBuilder.ToString(), "Ok");
        }

        /// <summary>
        /// Performs the same fetch as LoadDataInternal, but without a loading text and with
        /// startPageBackgroundWorking false. IsRefreshing is raised around the fetch so that a
        /// bound refresh indicator shows while it runs.
        /// </summary>
        private async void ReloadCommand_Execute()
        {
            this.IsRefreshing = true;

            if (myWork)
            {
                var requestManager = new RequestManager();
                using (var assistant = new ManagerAssistant(this, requestManager, startPageBackgroundWorking: false, showDialogAfterError: false))
                {
                    this.FoundRequests = (await requestManager.GetMyRequestList(SearchParameters)).ToList();
                    MakeItemViewModels();
                }
            }
            else
            {
                var requestManager = new RequestManager();
                using (var assistant = new ManagerAssistant(this, requestManager, startPageBackgroundWorking: false, showDialogAfterError: false))
                {
                    var searchedRequests = await requestManager.GetRequestList(SearchParameters);
                    this.FoundRequests = searchedRequests.ToList();
                    MakeItemViewModels();
                }
            }
            UserManager.Instance.CurrentUser.UserProjectId = SearchParameters.Project ?? UserManager.Instance.CurrentUser.UserProjectId;

            this.IsRefreshing = false;
        }

        /// <summary>
        /// Every assignment raises PropertyChanged, including the reassignments made while sorting.
        /// </summary>
        public List<SimpleRequest> FoundRequests
        {
            get { return foundRequests; }
            set
            {
                foundRequests = value;
                OnPropertyChanged(nameof(FoundRequests));
            }
        }

        public string FilterFont
        {
            get
            {
                var fontName = Application.Current.Resources["FontAwesomeSolid"].ToString();
                // iOS takes the font resource name as it is, while other platforms need the file
                // path form "fonts/<name>.ttf#".
                return Device.RuntimePlatform == Device.iOS ? fontName : "fonts/" + fontName + ".ttf#";
            }
        }
        /// <summary>
        /// A new icon is created on each read, using a glyph code from the solid icon font and the
        /// PrimaryTextColor resource, which must be a Color for the cast to succeed.
        /// </summary>
        public FontImageSource FilterIcon => new FontImageSource { FontFamily = FilterFont, Size = 18, Glyph = "\uf0b0", Color = ((Color)Application.Current.Resources["PrimaryTextColor"]) };

        public List<RequestItemViewModel> Requests { get { return requests; } set { requests = value; OnPropertyChanged("Requests"); } }
        /// <summary>
        /// The getter always returns null. After a non-null item opens its detail, the change
        /// notification makes the bound list read null back, which clears the selection so the same
        /// item can be tapped again.
        /// </summary>
        public RequestItemViewModel RequestSelected
        {
            get
            {
                return null;
            }
            set
            {
                requestSelected = value;

                if (value != null)
                {
                    OnRequestSelected(value);
                    OnPropertyChanged(nameof(RequestSelected));
                }
            }
        }

        /// <summary>
        /// Toggled by ReloadCommand_Execute, and each set raises PropertyChanged for the bound
        /// refresh state.
        /// </summary>
        public bool IsRefreshing { get { return isRefreshing; } set { isRefreshing = value; OnPropertyChanged("IsRefreshing"); } }
    }
}
