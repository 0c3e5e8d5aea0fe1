/*
 * Detail list entry holding a name plus an icon string with its font family and font name.
 */
namespace Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel
{
	public class RequestDetailInfoImageItemViewModel : IRequestDetailInfoItemViewModel
	{
		public string Name { get; set; }
		public string FontFamily { get; set; }
		public string FontName { get; set; }
		public string Icon { get; set; }
	}
}
