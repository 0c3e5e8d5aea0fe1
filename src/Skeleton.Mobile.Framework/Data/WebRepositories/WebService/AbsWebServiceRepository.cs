using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.Framework.Error.Log;

namespace Skeleton.Mobile.Framework.Data.WebRepositories.WebService
{
    /// <summary>
    /// A repository over a generated WCF client (TService, for the contract TChannel) at the
    /// selected address of a configuration; TValidations checks each call's outcome.
    /// </summary>
    public abstract class AbsWebServiceRepository<TService, TValidations, TChannel> : IDisposable
        where TService : ClientBase<TChannel>
        where TChannel : class
        where TValidations : new()
    {
        protected TService service;

        protected TValidations validations;

        protected AbsWebServiceRepository(WebServiceConfiguration configuration)
        {
            var url = configuration.SelectedWebService.URL;
            service = (TService)Activator.CreateInstance(typeof(TService), WebServiceCall.CreateBinding(url), new EndpointAddress(url));
            validations = new TValidations();
        }

        protected abstract Task CloseService();

        /// <summary>
        /// Starts closing the client and returns at once; a failed close is logged.
        /// </summary>
        public void Dispose()
        {
            if (service != null)
            {
                CloseService().ContinueWith(t => ErrorLog.Instance.StartAddExceptionRecord(true, t.Exception), TaskContinuationOptions.OnlyOnFaulted);
            }
        }
    }
}
