/*
 * Carries a document's raw bytes with its extension, MIME type and path.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    public class File
    {
        public byte[] Data { get; set; }

        public string Extension { get; set; }

        public string MimeType { get; set; }

        public string Path { get; set; }
    }
}
