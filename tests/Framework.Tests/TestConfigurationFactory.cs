using System.Collections.Generic;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.Framework.Data.Interfaces;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService.Models;

namespace Framework.Tests
{
    /// <summary>
    /// A configuration as an app writes it: a new list on every read, production by default.
    /// </summary>
    public class TestConfigurationFactory : AbsConfigurationFactory
    {
        protected override List<WebServiceModel> AppWebServiceList => new List<WebServiceModel>
        {
            new WebServiceModel(WebServices.Test, "Test", "https://test.vendor.example/Service.svc", "http://www.vendor.example/ns"),
            new WebServiceModel(WebServices.Production, "Production", "https://vendor.example/Service.svc", "http://www.vendor.example/ns")
        };

        protected override byte AppDefaultWebServiceId => WebServices.Production;

        public override IConfig SFMConfiguration => null;
    }
}
