/*
 * Passes each web service validation message to the validation base class as text, using the
 * message's ResourceName value.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService
{
	public class ServiceValidations : Framework.Data.WebRepositories.WebService.AbsValidations<ValidateMessage>
	{
		protected override string GetValidationText(ValidateMessage validationMessage)
		{
			return validationMessage.ResourceName;
		}
	}
}
