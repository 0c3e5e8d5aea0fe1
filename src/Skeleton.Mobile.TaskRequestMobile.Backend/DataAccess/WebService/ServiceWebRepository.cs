/*
 * Repository for the task request web service, configured from the factory's application web
 * service settings, which closes its client by turning the event-based CloseAsync call into an
 * awaitable task.
 */
using System;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;
using Skeleton.Mobile.TaskRequestMobile.Backend.Configuration;
using Skeleton.Mobile.Framework.Error;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService
{
	public class ServiceWebRepository : AbsWebServiceRepository<ApplicationWebservice.ApplicationWebserviceClient, ServiceValidations, IApplicationWebservice>
	{

		protected const string EntityType = "request";

		public ServiceWebRepository()
			: base(new TaskRequestConfigurationFactory().AppWebServiceConfiguration)
		{

		}

		protected override async Task CloseService()
		{
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

			// The handler is attached before CloseAsync is called, so the completion event cannot
			// be missed.
			service.CloseCompleted += (object sender, System.ComponentModel.AsyncCompletedEventArgs e) => { tcs.SetResult(true); };

			service.CloseAsync();

			await tcs.Task;

			service = null;
		}
	}
}
