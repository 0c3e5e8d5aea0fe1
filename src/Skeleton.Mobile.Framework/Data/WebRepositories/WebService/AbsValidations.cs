using System;
using System.Linq;
using System.ServiceModel.Channels;

namespace Skeleton.Mobile.Framework.Data.WebRepositories.WebService
{
    /// <summary>
    /// Turns the outcome of a generated client's call into the exception its caller throws, or
    /// null on success. TValidationMessage is the service's validation message type.
    /// </summary>
    public abstract class AbsValidations<TValidationMessage>
    {
        /// <summary>
        /// Null on success; cancelled gives OperationCanceledException, a fault what
        /// WebServiceCall.MapFault makes of it, with the texts of a Validation fault's detail (a
        /// collection of TValidationMessage) as the message; any other error is returned as it is.
        /// </summary>
        public Exception CheckWebServiceResult(Exception error, bool cancelled)
        {
            if (cancelled)
            {
                return new OperationCanceledException();
            }

            return error == null ? null : WebServiceCall.MapFault(error, GetValidationMessage);
        }

        protected abstract string GetValidationText(TValidationMessage validationMessage);

        private string GetValidationMessage(MessageFault fault)
        {
            var messages = fault.HasDetail ? fault.GetDetail<TValidationMessage[]>() : null;
            return messages == null || messages.Length == 0 ? null : string.Join(Environment.NewLine, messages.Select(GetValidationText));
        }
    }
}
