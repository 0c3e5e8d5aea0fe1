/*
 * Displays request history by wrapping the caller's history list and show-history flag in a view
 * model that the page binds to.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestDetailHistoriesPage : TaskRequestPage
    {
        RequestDetailHistoriesViewModel viewModel = null;

        public RequestDetailHistoriesPage(List<HistoryItem> histories, bool showHistory):base(false)
        {
            InitializeComponent();
            // A new view model is built for each page from the supplied list and flag.
            this.viewModel = new RequestDetailHistoriesViewModel(histories, showHistory);
            // XAML bindings on this page resolve against this view model.
            this.BindingContext = this.viewModel;
        }
    }
}
