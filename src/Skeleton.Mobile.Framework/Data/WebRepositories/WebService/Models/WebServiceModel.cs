namespace Skeleton.Mobile.Framework.Data.WebRepositories.WebService.Models
{
    /// <summary>
    /// One configured service: its id, its name shown to the user, its address and the XML
    /// namespace of its messages.
    /// </summary>
    public class WebServiceModel
    {
        public WebServiceModel(byte id, string name, string url, string xmlNamespace)
        {
            ID = id;
            Name = name;
            URL = url;
            XmlNamespace = xmlNamespace;
        }

        public byte ID { get; }

        public string Name { get; }

        public string URL { get; }

        public string XmlNamespace { get; }

        /// <summary>
        /// Entries are the same service when their ids are, so a picker finds the selected service
        /// in its list even when its address was overridden.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is WebServiceModel other && other.ID == ID;
        }

        public override int GetHashCode()
        {
            return ID;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
