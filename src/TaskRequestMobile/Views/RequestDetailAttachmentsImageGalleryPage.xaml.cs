/*
 * Builds a tabbed image gallery from the Document list passed to the constructor, with one
 * ImageAttachmentPage per document. The same list also seeds the loading view model that
 * CreateLoadingViewModel hands to the AbsLoadingTabPage base.
 */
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
    public partial class RequestDetailAttachmentsImageGalleryPage : AbsLoadingTabPage
    {
        private List<Document> docs { get; }

        RequestDetailAttachmentsImageGalleryViewModel viewModel;
        public RequestDetailAttachmentsImageGalleryPage(List<Document> docs)
        {
            InitializeComponent();
            this.docs = docs;
        }

        public override void OnDataLoaded()
        {
        }

        protected override List<Page> GetPages()
        {
            List<Page> pages = new List<Page>();

            int number = 1;

            // An empty list yields no tabs, and a null list throws here.
            foreach (Document d in docs)
            {
                var img = new ImageAttachmentPage(d);

                // Tabs are numbered by position starting at 1, so the first document's tab is
                // titled "1 " with a trailing space.
                img.Title = string.Format("{0} ",  number++);

                // Only iOS tabs get an icon; other platforms show the title alone.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    img.Icon = "image.png";
                }

                pages.Add(img);
            }

            return pages;
        }

        protected override CancellationViewModel CreateLoadingViewModel()
        {
            viewModel = new RequestDetailAttachmentsImageGalleryViewModel(docs);
            return viewModel;
        }
    }
}
