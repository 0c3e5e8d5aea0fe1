using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories;

namespace Skeleton.Mobile.Framework.Data.SF.Managers
{
    /// <summary>
    /// The actions the current login may do, loaded from the service and kept per table and
    /// object (null: the whole table).
    /// </summary>
    public abstract class ActionManager<TUser> : AbsManager
    {
        private readonly Dictionary<string, List<string>> actions = new Dictionary<string, List<string>>();

        protected abstract Guid IdLogin { get; }

        /// <summary>
        /// Loads (again) the actions of the table or object; false when that fails.
        /// </summary>
        public async Task<bool> LoadActions(int? objectId, string tableName, CancellationToken token)
        {
            try
            {
                actions[Key(objectId, tableName)] = await GetWebRepository().LoadActions(IdLogin, objectId, tableName, token);
                return true;
            }
            catch (Exception ex)
            {
                await HandleException(ex, true);
                return false;
            }
        }

        /// <summary>
        /// Whether the loaded actions allow actionName; false when none are loaded.
        /// </summary>
        public bool CheckOnly(int? objectId, string tableName, string actionName)
        {
            return actions.TryGetValue(Key(objectId, tableName), out var loaded) && loaded.Contains(actionName);
        }

        /// <summary>
        /// Loads the actions unless they are loaded, then checks actionName.
        /// </summary>
        public async Task<bool> CheckAndLoad(int? objectId, string tableName, CancellationToken token, string actionName)
        {
            if (!actions.ContainsKey(Key(objectId, tableName)) && !await LoadActions(objectId, tableName, token))
            {
                return false;
            }

            return CheckOnly(objectId, tableName, actionName);
        }

        protected abstract IActionWebRepository GetWebRepository();

        private string Key(int? objectId, string tableName)
        {
            return IdLogin + "/" + tableName + "/" + objectId;
        }
    }
}
