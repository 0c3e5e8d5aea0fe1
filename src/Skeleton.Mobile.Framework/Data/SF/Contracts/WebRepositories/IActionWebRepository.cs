using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories
{
    /// <summary>
    /// The actions a login may do.
    /// </summary>
    public interface IActionWebRepository
    {
        /// <summary>
        /// The action names allowed on the table, on the whole table when objectId is null.
        /// </summary>
        Task<List<string>> LoadActions(Guid idLogin, int? objectId, string tableName, CancellationToken token);
    }
}
