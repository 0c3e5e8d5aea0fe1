/*
 * Platform contract for saving bytes under a name and extension and opening a Document.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using System.Threading.Tasks;

namespace Skeleton.Mobile.TaskRequestMobile.DependencyServices
{
    public interface IExternalFileManager
    {
        Task<string> SaveToExternalStorage(byte[] data, string name, string extension);

        void OpenFile(Document attachment);
    }
}
