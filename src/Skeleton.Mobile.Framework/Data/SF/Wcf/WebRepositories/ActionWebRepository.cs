/*
 * Asks the service through ActionVerify which actions a login may do on a table or on one object
 * of it, and flattens the reply to action names for ActionManager to keep.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories;
using Skeleton.Mobile.Framework.Data.SF.Wcf.Contracts;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;

namespace Skeleton.Mobile.Framework.Data.SF.Wcf.WebRepositories
{
    /// <summary>
    /// A login's actions through the service at url (ActionVerify).
    /// </summary>
    public class ActionWebRepository : IActionWebRepository
    {
        private readonly WebServiceCall call;

        public ActionWebRepository(string url, string xmlNamespace)
        {
            call = new WebServiceCall(url, xmlNamespace);
        }

        public async Task<List<string>> LoadActions(Guid idLogin, int? objectId, string tableName, CancellationToken token)
        {
            var input = new ActionVerifyInput { ID_Login = idLogin, ID_Object = objectId, TableName = tableName };
            var actions = await call.Invoke<List<ActionVerifyOutput>>(SFContract.ActionVerify, input, token);
            // A null reply becomes an empty list; otherwise the names keep the reply's order, e.g.
            // two outputs give two names.
            return actions?.Select(a => a.ActionName).ToList() ?? new List<string>();
        }
    }
}
