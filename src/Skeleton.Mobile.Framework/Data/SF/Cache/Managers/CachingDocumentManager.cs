using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Data.SF.Contracts.Models;
using Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories;

namespace Skeleton.Mobile.Framework.Data.SF.Cache.Managers
{
    /// <summary>
    /// Documents downloaded once and kept as files in the app's files folder, keyed by document ID
    /// and hash: a changed hash means a new download.
    /// </summary>
    public abstract class CachingDocumentManager : AbsManager
    {
        public virtual Task<Document> GetDocumentWithCache(int documentId, string documentHash, Guid idLogin, CancellationToken token)
        {
            return GetImageDocumentWithCache(documentId, documentHash, null, null, null, idLogin, token);
        }

        /// <summary>
        /// The cached or downloaded document; a failed download gives a document without content.
        /// The image is returned as stored: width, height and quality are not applied.
        /// </summary>
        protected async Task<Document> GetImageDocumentWithCache(int documentId, string documentHash, int? width, int? height, int? quality, Guid idLogin, CancellationToken token)
        {
            try
            {
                var file = Framework.Device.Device.Instance.GetInternalFileManager("Document_" + documentId + "_" + string.Concat((documentHash ?? "").Split(Path.GetInvalidFileNameChars())));
                if (File.Exists(file.AbsolutePath))
                {
                    return new Document { Content = File.ReadAllBytes(file.AbsolutePath) };
                }

                var document = await GetWebRepository().DownloadDocument(documentId, idLogin, token);
                if (document.Content != null)
                {
                    await file.WriteBytes(document.Content);
                }

                return document;
            }
            catch (Exception ex)
            {
                await HandleException(ex, true);
                return new Document();
            }
        }

        protected abstract IDocumentWebRepository GetWebRepository();
    }
}
