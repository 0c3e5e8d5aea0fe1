/*
 * The download contract CachingDocumentManager calls when no file is cached; it writes the
 * returned Content to a file only when it is not null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.SF.Contracts.Models;

namespace Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories
{
    /// <summary>
    /// The service's stored documents.
    /// </summary>
    public interface IDocumentWebRepository
    {
        Task<Document> DownloadDocument(int documentId, Guid idLogin, CancellationToken token);
    }
}
