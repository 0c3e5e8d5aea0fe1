/*
 * Checks when TrackedPage fires its hooks and in what order AbsLoadingTabPage creates its view
 * model, loads, and builds its tabs. HookPage, LoadingViewModel and LoadingTabPage all append to
 * one list, and each test asserts the exact sequence of entries.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Controls.Forms.Pages.TabPageLoading;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Framework.Tests
{
    public class PageTests
    {
        /// <summary>
        /// xUnit makes a new PageTests for each test, so every test starts with an empty list that
        /// all of its pages and view models share.
        /// </summary>
        private readonly List<string> calls = new List<string>();

        public PageTests()
        {
            TestPlatform.Init();
        }

        /// <summary>
        /// Records each hook with its title, width and orientation, so the assertions can tell
        /// which layout triggered which hook.
        /// </summary>
        private class HookPage : TrackedPage
        {
            private readonly List<string> calls;

            public HookPage(List<string> calls, string name)
            {
                this.calls = calls;
                Title = name;
            }

            public override async Task OnPageLoaded()
            {
                await base.OnPageLoaded();
                calls.Add(Title + " loaded");
            }

            protected override void OnViewLoad(double width, double height, OrientationMode orientation)
            {
                calls.Add($"{Title} view {width} {orientation}");
            }

            protected override void OnOrientationChanged(double width, double height, OrientationMode orientation)
            {
                calls.Add($"{Title} turned {width} {orientation}");
            }
        }

        [Fact]
        public void TrackedPageHooksFireOnceAfterAppearingAndLayoutAndOnEachFlip()
        {
            var page = new HookPage(calls, "p");
            page.SendAppearing();
            // Appearing alone fires nothing; the hooks also wait for a layout.
            Assert.Empty(calls);

            // 400x800 is taller than wide, so the first layout reports Portrait and the page load.
            // 400x700 is still Portrait and adds nothing. 800x400 flips to Landscape and fires the
            // orientation hook once. Appearing again after disappearing repeats none of these.
            page.Layout(new Rectangle(0, 0, 400, 800));
            page.Layout(new Rectangle(0, 0, 400, 700));
            page.Layout(new Rectangle(0, 0, 800, 400));
            page.SendDisappearing();
            page.SendAppearing();

            Assert.Equal(new[] { "p view 400 Portrait", "p loaded", "p turned 800 Landscape" }, calls);
        }

        /// <summary>
        /// The load waits on Loading, so each test decides when it ends and with what result.
        /// </summary>
        private class LoadingViewModel : CancellationViewModel
        {
            private readonly List<string> calls;

            public LoadingViewModel(List<string> calls, string data)
            {
                this.calls = calls;
                // Recording data shows whether the page's fields were set before the view model
                // was made.
                calls.Add("vm " + data);
            }

            public TaskCompletionSource<bool> Loading { get; } = new TaskCompletionSource<bool>();

            protected override async Task<bool> LoadDataInternal()
            {
                calls.Add("load");
                return await Loading.Task;
            }
        }

        private class LoadingTabPage : AbsLoadingTabPage
        {
            private readonly List<string> calls;
            private readonly string data;

            public LoadingTabPage(List<string> calls, string data)
            {
                this.calls = calls;
                this.data = data;
            }

            public LoadingViewModel ViewModel { get; private set; }

            protected override CancellationViewModel CreateLoadingViewModel()
            {
                // Kept in ViewModel so the tests can finish the load from outside.
                return ViewModel = new LoadingViewModel(calls, data);
            }

            protected override List<Page> GetPages()
            {
                calls.Add("pages");
                var first = new HookPage(calls, "tab1");
                // Only the first tab is given a size, which is why the expected calls hold hooks
                // for tab1 but none for tab2.
                first.Layout(new Rectangle(0, 0, 400, 800));
                return new List<Page> { first, new HookPage(calls, "tab2") };
            }

            public override void OnDataLoaded()
            {
                calls.Add("loaded");
            }
        }

        [Fact]
        public void LoadingTabPageMakesItsViewModelAfterItsConstructorThenLoadsThenBuildsTheTabs()
        {
            var page = new LoadingTabPage(calls, "set in ctor");
            Assert.Empty(calls);

            page.SendAppearing();
            Assert.Equal(new[] { "vm set in ctor", "load" }, calls);
            // While the load is pending, the page holds a single child rather than the tabs.
            Assert.Single(page.Children);

            // The assertions follow SetResult without any await. They rely on the load's
            // continuation, which builds the tabs, running inside this call.
            page.ViewModel.Loading.SetResult(true);

            Assert.Equal(new[] { "vm set in ctor", "load", "pages", "tab1 view 400 Portrait", "tab1 loaded", "loaded" }, calls);
            Assert.Equal(new[] { "tab1", "tab2" }, new[] { page.Children[0].Title, page.Children[1].Title });
        }

        [Fact]
        public void LoadingTabPageLeftDuringTheLoadCancelsItAndLoadsAgainWhenShownAgain()
        {
            var page = new LoadingTabPage(calls, "x");
            page.SendAppearing();
            page.SendDisappearing();
            // The load ends with false after the page was left, so no tabs are built.
            page.ViewModel.Loading.SetResult(false);
            Assert.DoesNotContain("pages", calls);

            // Showing the page again loads a second time with the same view model. The expected
            // calls therefore hold "vm x" once and "load" twice.
            page.SendAppearing();

            Assert.Equal(new[] { "vm x", "load", "load", "pages", "tab1 view 400 Portrait", "tab1 loaded", "loaded" }, calls);
        }
    }
}
