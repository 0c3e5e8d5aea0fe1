/*
 * Detail list entry pairing a name with a plain text value.
 */
namespace Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel
{
	public class RequestDetailInfoTextItemViewModel : IRequestDetailInfoItemViewModel
	{
		public string Name { get; set; }
		public string Value { get; set; }
	}
}
