/*
 * Fetches one document's bytes through DocumentDetail for CachingDocumentManager, which calls it
 * only when no cached file exists for the document ID and hash.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.SF.Contracts.Models;
using Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories;
using Skeleton.Mobile.Framework.Data.SF.Wcf.Contracts;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;

namespace Skeleton.Mobile.Framework.Data.SF.Wcf.WebRepositories
{
    /// <summary>
    /// Document downloads through the service at url (DocumentDetail), for the app's user type.
    /// </summary>
    public class DocumentsWebRepository<TUser> : IDocumentWebRepository where TUser : User
    {
        private readonly WebServiceCall call;

        public DocumentsWebRepository(string url, string xmlNamespace)
        {
            call = new WebServiceCall(url, xmlNamespace);
        }

        public async Task<Document> DownloadDocument(int documentId, Guid idLogin, CancellationToken token)
        {
            var input = new DocumentDetailInput { ID = documentId, ID_Login = idLogin };
            var output = await call.Invoke<DocumentDetailOutput>(SFContract.DocumentDetail, input, token);
            // A null reply and a reply with null Content both give a Document with null Content,
            // which the caching manager does not write to disk; this method itself never returns
            // null.
            return new Document { Content = output?.Content };
        }
    }
}
