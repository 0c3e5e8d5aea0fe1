/*
 * Writes three records of different kinds to the shared error log and reads them back in two ways.
 * The maintenance page view model lists them newest first, and LoadLastRecords returns only the
 * last ones as joined text.
 */
using System;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Error.Log;
using Xunit;

namespace Framework.Tests
{
    public class LogTests
    {
        public LogTests()
        {
            TestPlatform.Init();
        }

        [Fact]
        public async Task MaintenancePageListsTheLogNewestFirstAndLoadLastRecordsKeepsTheLastOnes()
        {
            await ErrorLog.Instance.AddRecord(ErrorTypes.Info, "first");
            await ErrorLog.Instance.AddExceptionRecord(true, new InvalidOperationException("second"));
            await ErrorLog.Instance.AddRecord(ErrorTypes.Debug, "third", "detail", "Title");

            var viewModel = new MaintenancePageViewModel(new TestConfigurationFactory());
            await viewModel.LoadData();

            Assert.Equal(3, viewModel.LogEntries.Count);
            Assert.EndsWith("Debug Title: third detail", viewModel.LogEntries[0]);
            Assert.Contains("InvalidOperationException: second", viewModel.LogEntries[1]);
            Assert.EndsWith("Info : first", viewModel.LogEntries[2]);

            // Every record ends with the "\r_\n" separator, so two records split into three
            // pieces, and the last piece is empty.
            var lastTwo = (await ErrorLog.Instance.LoadLastRecords(2)).Split("\r_\n");
            Assert.Equal(3, lastTwo.Length);
            Assert.Contains("second", lastTwo[0]);
            Assert.Contains("third", lastTwo[1]);
            Assert.Equal("", lastTwo[2]);
        }
    }
}
