/*
 * Registers the app's web service endpoints with the base configuration factory and sets which one
 * is the default and which serves notifications.
 */
using System.Collections.Generic;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.Framework.Data.Interfaces;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService.Models;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Configuration
{
    public class TaskRequestConfigurationFactory : AbsConfigurationFactory
    {
        /// <summary>
        /// Builds a fresh list on every read; each entry pairs an id, a display name, an endpoint
        /// address and the XML namespace that TaskRequestConfig also uses.
        /// </summary>
        protected override List<WebServiceModel> AppWebServiceList => new List<WebServiceModel>
        {
            new WebServiceModel(WebServices.Test,
                                "Test",
                                "https://test.vendor.example/TaskRequest/TaskRequestWebservice/ApplicationWebservice.svc",
                                "http://www.vendor.example/vendor-framework"),

            new WebServiceModel(WebServices.Production,
                                "Production",
                                "https://request.vendor.example/Webservice/ApplicationWebservice.svc?singleWsdl",
                                "http://www.vendor.example/vendor-framework")
        };

        /// <summary>
        /// Both ids select the production entry above, not the test one.
        /// </summary>
        protected override byte AppDefaultWebServiceId => WebServices.Production;
        protected override byte NotificationtWebServiceId => WebServices.Production;

        /// <summary>
        /// Returns a new TaskRequestConfig on each access.
        /// </summary>
        public override IConfig SFMConfiguration => new TaskRequestConfig();
    }
}
