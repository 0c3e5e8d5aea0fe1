namespace Skeleton.Mobile.Framework.Device
{
    /// <summary>
    /// The running app's name and version, as the platform reads them.
    /// </summary>
    public class CurrentAppManager
    {
        public CurrentAppManager(string name, string version)
        {
            Name = name;
            Version = version;
        }

        public string Name { get; }

        public string Version { get; }
    }
}
