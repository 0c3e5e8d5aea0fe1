/*
 * Shows an error report page with compiled XAML, whose bindings read from a view model that the
 * constructor creates and keeps.
 */
using Xamarin.Forms.Xaml;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ErrorReportPage : TaskRequestPage
    {
        #region Private properties

        private Framework.Error.Forms.ErrorReport.ErrorReportViewModel viewModel;

        #endregion

        #region Constructor

        /// <summary>
        ///     Standard constructor
        /// </summary>
        public ErrorReportPage() : base(true)
        {
            // This builds the controls declared in XAML, so the binding context set below reaches
            // all of them.
            this.InitializeComponent();
            this.viewModel = new ErrorReportViewModel();
            this.BindingContext = this.viewModel;
        }

        #endregion
    }
}
