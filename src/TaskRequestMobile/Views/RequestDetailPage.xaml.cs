/*
 * Shows one request as a tabbed page built from a RequestDetailViewModel loaded for a request id.
 * The constructor stores the id in a static field, and CreateLoadingViewModel reads it to build
 * the view model and set it as BindingContext. GetPages and OnDataLoaded both read that
 * BindingContext, so CreateLoadingViewModel must run before them. When no request comes back, the
 * page goes back to the search view instead of showing tabs.
 */
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Controls.Forms.Pages.TabPageLoading;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestDetailPage : AbsLoadingTabPage
    {
        /// <summary>
        /// Static, so all instances share it: the latest constructor call overwrites it, and
        /// CreateLoadingViewModel reads whatever value is current.
        /// </summary>
        public static int RequestId;
        /// <summary>
        /// Set from the loaded request in GetPages; it keeps its earlier value when no request was
        /// loaded.
        /// </summary>
        public static string Name;

        public RequestDetailPage(int requestId)
        {
            InitializeComponent();
            RequestId = requestId;
        }

        protected override CancellationViewModel CreateLoadingViewModel()
        {
            BindingContext = new RequestDetailViewModel(RequestId);
            return BindingContext as RequestDetailViewModel;
        }

        public override async void OnDataLoaded()
        {
            // With no request there is nothing to show, so the page marks the search view as
            // selected and pops itself; MainPage must be a RootPage for that call to have an
            // object.
            if ((BindingContext as RequestDetailViewModel).Request == null)
            {
                (Application.Current.MainPage as RootPage).MarkRequestSearchViewAsSelected();
                await SkeletonMasterDetailPage.RootNavigationPage.PopAsync();
            }
        }

        protected override List<Page> GetPages()
        {
            RequestDetailViewModel vm = BindingContext as RequestDetailViewModel;
            if (vm.Request != null)
            {
                Name = vm.Request.Name;
                List<Page> result = new List<Page>(4);

                RequestDetailInfoPage detailInfo = new RequestDetailInfoPage(vm.Request, vm.RequestStates);
                RequestDetailNotesPage notesPage = new RequestDetailNotesPage(
                    vm.Notes, vm.ShowNotes);
                RequestDetailAttachmentsPage attachments = new RequestDetailAttachmentsPage(
                    vm.Attachments, vm.ShowAttachments);
                RequestDetailHistoriesPage histories = new RequestDetailHistoriesPage(
                    vm.Histories, vm.ShowHistory);
                // Tab icons are set only on iOS.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    detailInfo.Icon = "info.png";
                    notesPage.Icon = "notes.png";
                    attachments.Icon = "ic_add_file.png";
                    histories.Icon = "history.png";
                }
                result.Add(detailInfo);
                result.Add(notesPage);
                result.Add(attachments);
                result.Add(histories);

                return result;
            }
            else
            {
                return null;
            }
        }
    }
}
