/*
 * Checks DataManager and the managers without starting a service in this class, after
 * TestDevice.Init runs in each test's constructor. Covers the saved last search for each list, and
 * what failed downloads leave in the caches and in a fetched document.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Xunit;

namespace Backend.Tests
{
    public class ManagerTests
    {
        public ManagerTests()
        {
            TestDevice.Init();
        }

        [Fact]
        public void LastSearchIsSavedAndReadBackForEachList()
        {
            // The two lists' searches must be kept apart, so saving myWork second must not
            // overwrite all. Searches are compared by ToString, so only what ToString includes is
            // checked.
            var all = new SearchParameters { Project = 3, Category = 4, Severity = "A", Text = "printer", IsHidden = false, States = new List<string> { "novy", "vreseni" } };
            var myWork = new SearchParameters { Version = 7, States = new List<string> { "otestovat" } };

            DataManager.SaveLastSearch(all, false);
            DataManager.SaveLastSearch(myWork, true);

            Assert.Equal(all.ToString(), DataManager.LoadLastSearch(false).ToString());
            Assert.Equal(myWork.ToString(), DataManager.LoadLastSearch(true).ToString());
        }

        [Fact]
        public async Task FailedSeverityAndStateDownloadsLeaveNothingCached()
        {
            // The static caches are cleared first so the assertions reflect this test's downloads,
            // not an earlier test's.
            DataManager.Severities = null;
            DataManager.States = null;
            var manager = new ProjectManager();

            Assert.Null(await manager.LoadSeverity());
            Assert.Null(await manager.LoadStates());

            Assert.Null(DataManager.Severities);
            Assert.Null(DataManager.States);
        }

        [Fact]
        public async Task FailedDocumentDownloadGivesADocumentWithoutContent()
        {
            // The ID, hash and login are made up here; the failed download still returns a
            // document, only with null Content.
            var document = await new DocumentManager().GetDocumentWithCache(5, "hash", Guid.NewGuid(), CancellationToken.None);

            Assert.NotNull(document);
            Assert.Null(document.Content);
        }
    }
}
