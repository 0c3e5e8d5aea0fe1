namespace Skeleton.Mobile.Framework.Data.SF.Contracts.Models
{
    /// <summary>
    /// A downloaded document; Content is null when nothing could be downloaded.
    /// </summary>
    public class Document
    {
        public byte[] Content { get; set; }
    }
}
