/*
 * Checks how ServiceValidations.CheckWebServiceResult turns a service call's outcome (null, a
 * cancel flag, a plain exception or a SOAP 1.2 fault) into the exception the app acts on. The
 * Fault helper builds each fault from raw envelope XML and converts it through MessageFault, so
 * the mapping sees a FaultException shaped like one read from a real reply, with subcode, reason
 * and optional detail.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using Skeleton.Mobile.Framework.Data.Models.Exceptions;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;
using Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService;
using Xunit;

namespace Backend.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void ServiceFaultsBecomeTheExceptionsTheAssistantTellsApart()
        {
            var validations = new ServiceValidations();
            var other = new TimeoutException();

            // With no exception, the cancel flag alone decides the result: null when false, an
            // OperationCanceledException when true.
            Assert.Null(validations.CheckWebServiceResult(null, false));
            Assert.IsType<OperationCanceledException>(validations.CheckWebServiceResult(null, true));
            // An exception that is not a fault is passed back as the same instance.
            Assert.Same(other, validations.CheckWebServiceResult(other, false));
            Assert.IsType<UserLoggedOutException>(validations.CheckWebServiceResult(Fault("LoggedOut", "Login expired", ""), false));
            // Each ValidateMessage's ResourceName becomes one line of the message, in document
            // order, joined by Environment.NewLine.
            var withDetail = validations.CheckWebServiceResult(Fault("Validation", "Invalid", "<ValidateMessage><ResourceName>Name_Required</ResourceName></ValidateMessage><ValidateMessage><ResourceName>Project_Required</ResourceName></ValidateMessage>"), false);
            Assert.IsType<ValidationException>(withDetail);
            Assert.Equal("Name_Required" + Environment.NewLine + "Project_Required", withDetail.Message);
            // Without a detail element, the fault's reason text becomes the message.
            Assert.Equal("Wrong password", validations.CheckWebServiceResult(Fault("Validation", "Wrong password", null), false).Message);
        }

        /// <summary>
        /// The fault as the service sends it (see WIRE.md): a Sender code with the subcode, the
        /// reason, and validation messages as detail when detail is not null.
        /// </summary>
        private static FaultException Fault(string subcode, string reason, string detail)
        {
            var xml = "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:a=\"http://www.w3.org/2005/08/addressing\">"
                + "<s:Header><a:Action s:mustUnderstand=\"1\">http://www.w3.org/2005/08/addressing/soap/fault</a:Action></s:Header>"
                + "<s:Body><s:Fault><s:Code><s:Value>s:Sender</s:Value><s:Subcode><s:Value xmlns:f=\"http://www.vendor.example/mobile-services\">f:" + subcode + "</s:Value></s:Subcode></s:Code>"
                + "<s:Reason><s:Text xml:lang=\"en\">" + reason + "</s:Text></s:Reason>"
                + (detail == null ? "" : "<s:Detail><ArrayOfValidateMessage xmlns=\"http://schemas.datacontract.org/2004/07/Skeleton.Framework\">" + detail + "</ArrayOfValidateMessage></s:Detail>")
                + "</s:Fault></s:Body></s:Envelope>";
            // The int.MaxValue size limits keep the reader and fault buffer from rejecting the
            // test envelope.
            var message = Message.CreateMessage(XmlReader.Create(new StringReader(xml)), int.MaxValue, MessageVersion.Soap12WSAddressing10);
            // Passing the Action header gives the FaultException the fault action the envelope
            // carries.
            return FaultException.CreateFault(MessageFault.CreateFault(message, int.MaxValue), message.Headers.Action);
        }
    }
}
