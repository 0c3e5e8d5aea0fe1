/*
 * Implements the manager-assistant factory for this app: each call returns a new ManagerAssistant
 * built from the given page, manager, loading text and error-handling flags. Committing the
 * connection cache is handed to the shared DatabaseRepository, and the app reports a fixed
 * application ID and a null database name.
 */
using System;
using Skeleton.Mobile.Framework.Controls.Assistant;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Data.SQLitePCL.DatabaseRepositories;

namespace Skeleton.Mobile.TaskRequestMobile.Tools
{
    public class AssistantFactory : IManagerAssistantFactory
    {
        public AbsManagerAssistant CreateManagerAssistant
        (
            IBackgroundPage page,
            AbsManager manager,
            String loadingText,
            Boolean startPageBackgroundWorking = true, 
            Boolean finishAfterError = false,
            Boolean showDialogAfterError = true,
            Boolean showDialogAfterNetworkError = true
        )
        {
            // Every optional flag is forwarded unchanged, so the defaults declared on this method
            // are the ones callers get when they leave them out.
            return new ManagerAssistant(page, manager, loadingText, startPageBackgroundWorking, finishAfterError, showDialogAfterError, showDialogAfterNetworkError);
        }

        public void CommitConnectionCache()
        { 
            DatabaseRepository.CommitDatabaseCache();
        }

        public String ApplicationID
        {
            get { return "TaskRequest"; }
        }

        public String DatabaseName
        {
            get { return null; }
        }
    }
}
