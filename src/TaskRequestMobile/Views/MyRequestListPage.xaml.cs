using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    /// <summary>
    /// Solicitudes creadas por mí
    /// </summary>
    public class MyRequestListPage : AbsRequestListPage
    {
        /// <summary>
        /// Passes true to the base page, switching it to list only the current user's own requests.
        /// </summary>
        public MyRequestListPage() : base(true)
        {
        }
    }
}
