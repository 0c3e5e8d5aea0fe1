/*
 * Adapts the framework's caching document manager to this app. Document reads go through the base
 * image-document path with the three extra arguments left null. The repository is built from the
 * selected web service configuration and typed by this app's User model.
 */
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.SF.Cache.Managers;
using Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories;
using Skeleton.Mobile.Framework.Data.SF.Wcf.WebRepositories;
using Skeleton.Mobile.TaskRequestMobile.Backend.Configuration;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Managers
{
	public class DocumentManager : CachingDocumentManager
	{
		/// <summary>
		/// Gets the document with cache.
		/// </summary>
		/// <returns>The document with cache.</returns>
		/// <param name="documentId">Document identifier.</param>
		/// <param name="token">Token.</param>
		public override async Task<Skeleton.Mobile.Framework.Data.SF.Contracts.Models.Document> GetDocumentWithCache(int documentId, string documentHash, System.Guid idLogin, CancellationToken token)
		{
			// Keeps the id, hash, login and token and passes null for the three middle arguments.
			return await GetImageDocumentWithCache(documentId, documentHash, null, null, null, idLogin, token);
		}

		protected override IDocumentWebRepository GetWebRepository()
		{
			var configuration = new TaskRequestConfigurationFactory();
			// A new repository is created on every call.
			return new DocumentsWebRepository<User>(configuration.AppWebServiceConfiguration.SelectedWebService.URL, configuration.AppWebServiceConfiguration.SelectedWebService.XmlNamespace);
		}
	}
}
