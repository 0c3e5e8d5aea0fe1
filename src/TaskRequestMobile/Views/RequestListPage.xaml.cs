/*
 * A request list page that passes false to its base list page's constructor.
 */
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    public class RequestListPage : AbsRequestListPage
    {
        public RequestListPage() : base(false) { }
    }
}
