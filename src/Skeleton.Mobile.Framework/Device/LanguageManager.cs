using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Skeleton.Mobile.Framework.Device
{
    public class LanguageManager
    {
        private readonly ConcurrentDictionary<(Assembly, string), ResourceManager> resourceManagers = new ConcurrentDictionary<(Assembly, string), ResourceManager>();

        /// <summary>
        /// The text of key in the resources resourceBaseName of assembly, for the current UI
        /// culture; the key itself when the resources hold no such text. Never null.
        /// </summary>
        public string LocaliceResx(string key, Assembly assembly, string resourceBaseName)
        {
            var resourceManager = resourceManagers.GetOrAdd((assembly, resourceBaseName), k => new ResourceManager(k.Item2, k.Item1));
            return resourceManager.GetString(key, CultureInfo.CurrentUICulture) ?? key;
        }
    }
}
