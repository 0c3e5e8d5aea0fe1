/*
 * Detail list entry that holds only a name, with no value or icon.
 */
namespace Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel
{
	public class RequestDetailDefaultItemViewModel : IRequestDetailInfoItemViewModel
	{
		public string Name { get; set; }
	}
}
