/*
 * Contract for detail-info item view models exposing a settable Name.
 */
namespace Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel
{
    public interface IRequestDetailInfoItemViewModel
    {
        string Name { get; set; }
    }
}
