using System;
using System.Collections.Generic;
using System.Linq;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService.Models;

namespace Skeleton.Mobile.Framework.Data.Configuration
{
    /// <summary>
    /// The services one kind of call can go to, and which of them is selected. The selection is
    /// kept in the device's settings, so every new configuration sees it.
    /// </summary>
    public class WebServiceConfiguration
    {
        /// <summary>
        /// When set, the address every selected service is reached at (e.g. a local replacement).
        /// </summary>
        public const string ServiceUrlVariable = "TASKREQUEST_SERVICE_URL";

        private readonly string settingsKey;
        private readonly byte defaultWebServiceId;

        public WebServiceConfiguration(string name, List<WebServiceModel> webServiceList, byte defaultWebServiceId)
        {
            settingsKey = "WebServiceConfiguration." + name;
            WebServiceList = webServiceList;
            this.defaultWebServiceId = defaultWebServiceId;
        }

        public List<WebServiceModel> WebServiceList { get; }

        public byte SelectedWebServiceID
        {
            get => byte.TryParse(Framework.Device.Device.Instance.Settings.GetVariable(settingsKey), out var id) ? id : defaultWebServiceId;
            set => Framework.Device.Device.Instance.Settings.SetVariable(value.ToString(), settingsKey);
        }

        /// <summary>
        /// The selected entry of WebServiceList; with the address setting, a copy of it at that
        /// address.
        /// </summary>
        public WebServiceModel SelectedWebService
        {
            get
            {
                var id = SelectedWebServiceID;
                var selected = WebServiceList?.FirstOrDefault(s => s.ID == id);
                var url = Environment.GetEnvironmentVariable(ServiceUrlVariable);
                return selected == null || string.IsNullOrEmpty(url) ? selected : new WebServiceModel(selected.ID, selected.Name, url, selected.XmlNamespace);
            }
        }
    }
}
