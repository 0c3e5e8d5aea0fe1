/*
 * Builds every page of the app the way the app builds it, on the phone's UI thread. Each page is
 * laid out at 400 by 800 and sent Appearing so it loads data from the test service. The test then
 * walks the page's child pages and creates every list row from its template. A page passes when
 * each content page has a binding context and nothing was recorded after it started: no crash
 * line, alert or binding error. The seeded task's detail is loaded once into a static field and
 * supplies the pages that need a request, notes or attachments. Further tests cover the new-task
 * date pickers, the streams of image attachments and the home grid at a narrow width.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PhoneStandIn;
using Skeleton.Mobile.TaskRequestMobile.Backend.Configuration;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Views.Components;
using Skeleton.Mobile.TaskRequestMobile.Views.CustomViews;
using Xamarin.Forms;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// Every page of the app, made as the app makes it, laid out at a phone's size and shown
    /// (loading its data from the service): its view model is bound, every resource it names
    /// resolves (each row of its lists drawn from its template), every binding finds its property,
    /// and no error is shown. Also the date pickers of the new task page.
    /// </summary>
    public class PageTests
    {
        /// <summary>
        /// Backing field for Detail. It is static so that one load is shared by every case in the
        /// class.
        /// </summary>
        private static RequestDetailViewModel detail;

        /// <summary>
        /// The first task the service seeds, with notes, an image and history.
        /// </summary>
        private const int FirstTask = 101;

        /// <summary>
        /// The first task as its detail page loads it.
        /// </summary>
        private static RequestDetailViewModel Detail => detail ??= TestApp.OnPhone(async () =>
        {
            // The lambda is async, so the awaiting overload of OnPhone runs it and waits for the
            // work it started on the phone. GetResult then blocks the test thread until the model
            // is loaded.
            var viewModel = new RequestDetailViewModel(FirstTask);
            await viewModel.LoadData();
            return viewModel;
        }).GetAwaiter().GetResult();

        /// <summary>
        /// Each entry is a factory rather than a page, so every theory case builds a fresh page.
        /// Entries that read Detail trigger its one-time load the first time they run.
        /// </summary>
        private static readonly Dictionary<string, Func<Page>> pages = new Dictionary<string, Func<Page>>
        {
            ["Login"] = () => new LoginPage(),
            ["Root"] = () => new RootPage(),
            ["Menu"] = () => new MenuPage(),
            ["Home"] = () => new HomePage(),
            ["Profile"] = () => new ProfilePage(),
            ["AddTask"] = () => new AddTaskPage(),
            ["MyRequestList"] = () => new MyRequestListPage(),
            ["RequestList"] = () => new RequestListPage(),
            ["MyWork"] = () => new MyWorkPage(DataManager.LoadLastSearch(true)),
            ["RequestSearch"] = () => new RequestSearchContainer(DataManager.LoadLastSearch(false)),
            ["MultiSelect"] = () => new MultiSelectPage(Detail.RequestStates.Select(s => s.DisplayName).ToList(), Detail.RequestStates.Select(s => false).ToList(), selected => { }),
            ["RequestDetail"] = () => new RequestDetailPage(FirstTask),
            ["ChangeRequestState"] = () => new ChangeRequestStatePage(Detail.Request.ID, Detail.RequestStates[0].ID, Detail.Request.Name),
            ["EditTask"] = () => new EditTaskPage(Detail.Request),
            ["NoteAdd"] = () => new RequestDetailNotePage { BindingContext = new RequestDetailNoteAddViewModel() },
            ["NoteEdit"] = () => new RequestDetailNotePage { BindingContext = new RequestDetailNoteEditViewModel(Detail.Notes[0]) },
            ["AttachmentAdd"] = () => new RequestDetailAttachmentPage { BindingContext = new RequestDetailAttachmentAddViewModel() },
            ["ImageGallery"] = () => new RequestDetailAttachmentsImageGalleryPage(Detail.Attachments),
            ["ImageAttachment"] = () => new ImageAttachmentPage(Detail.Attachments[0]),
            ["AboutApp"] = () => new AboutAppPage(),
            ["ErrorReport"] = () => new ErrorReportPage(),
            ["Maintenance"] = () => new MaintenancePage(new TaskRequestConfigurationFactory()),
        };

        /// <summary>
        /// Supplies one theory case per dictionary key, so adding a page to the dictionary adds a
        /// test.
        /// </summary>
        public static IEnumerable<object[]> PageNames => pages.Keys.Select(name => new object[] { name });

        [Theory]
        [MemberData(nameof(PageNames))]
        public void PageOpensWithItsViewModelAndResources(string name)
        {
            // Guards the seed data: NoteEdit, ImageAttachment and the attachment test index
            // element 0 of these lists, so an empty seed fails here with a clear cause.
            Assert.NotEmpty(Detail.Notes);
            Assert.NotEmpty(Detail.Attachments);
            // Alerts and binding errors are static lists shared by all tests, so they are emptied
            // first. The printed count marks where this page's output begins.
            TestApp.Alerts.Clear();
            TestApp.BindingErrors.Clear();
            int printed = Phone.Current.Printed.Count;

            var page = TestApp.OnPhone(pages[name]);
            TestApp.OnPhone(() =>
            {
                Show(page);
                return true;
            });
            // Lets the loads started by Appearing finish before the tabs are read, because a
            // tabbed page has its children only once its data is in.
            Phone.Current.WaitIdle();
            var shown = TestApp.OnPhone(() =>
            {
                // A tabbed page has its tabs once its data has loaded.
                foreach (var tab in (page as TabbedPage)?.Children ?? Enumerable.Empty<Page>())
                {
                    Show(tab);
                }

                // Flattens the page together with its nested pages, each parent listed before its
                // children.
                return Pages(page).ToList();
            });
            // Waits again, this time for the loads the tabs started when they appeared.
            Phone.Current.WaitIdle();

            // Only ContentPage instances must have a binding context; container pages are skipped.
            Assert.All(shown.OfType<ContentPage>(), p => Assert.NotNull(p.BindingContext));
            TestApp.OnPhone(() =>
            {
                // Rows are created after the loads so that each list draws its real items.
                shown.ForEach(DrawRows);
                return true;
            });
            // Only lines printed after the earlier count are checked, so a crash from an earlier
            // test does not fail this one. The failure message lists every problem found.
            var problems = Phone.Current.Printed.Skip(printed).Where(line => line.StartsWith("[crash]")).Concat(TestApp.Alerts).Concat(TestApp.BindingErrors);
            Assert.True(!problems.Any(), string.Join("\n", problems));
        }

        [Fact]
        public void TheTermDatePickedForANewTaskReachesItsViewModel()
        {
            var page = TestApp.OnPhone(() => new AddTaskPage());
            var viewModel = (AddTaskViewModel)page.BindingContext;
            // The pickers are listed in logical-tree order. The first is bound to the term date;
            // the second follows it.
            var pickers = TestApp.OnPhone(() => Descendants(page).OfType<NullableDatePicker>().ToList());

            // Setting the picker's Date reaches TermDate through its binding. The second picker
            // then shows the day after the term.
            TestApp.OnPhone(() => pickers[0].Date = new DateTime(2030, 5, 17));
            Assert.Equal(new DateTime(2030, 5, 17), viewModel.TermDate);
            Assert.Equal(new DateTime(2030, 5, 18), pickers[1].NullableDate);

            // A reminder with a time, as a save makes it, is read back at once and then follows the picker's day.
            var readAtOnce = TestApp.OnPhone(() =>
            {
                // Read back within the same phone call, the value keeps its time of day.
                viewModel.NotificationDate = new DateTime(2030, 5, 20, 9, 30, 0);
                return viewModel.NotificationDate;
            });
            Assert.Equal(new DateTime(2030, 5, 20, 9, 30, 0), readAtOnce);
            // In a later phone call the value has lost its time and keeps only its day.
            Assert.Equal(new DateTime(2030, 5, 20), TestApp.OnPhone(() => viewModel.NotificationDate));

            // Clearing TermDate flows back to the first picker as a null NullableDate.
            TestApp.OnPhone(() => viewModel.TermDate = null);
            Assert.Null(pickers[0].NullableDate);
        }

        [Fact]
        public async Task AnImageAttachmentGivesItsWholeImageEachTimeItIsLoaded()
        {
            // The model loads on the phone. Its Image must be a StreamImageSource, or the cast
            // fails.
            var image = (StreamImageSource)(await TestApp.OnPhone(async () =>
            {
                var viewModel = new ImageAttachmentViewModel(Detail.Attachments[0]);
                await viewModel.LoadData();
                return viewModel.Image;
            }));

            // Reading twice checks that each call to Stream gives the whole 80-byte image rather
            // than an already-read stream.
            foreach (var load in new[] { 1, 2 })
            {
                using var stream = await image.Stream(CancellationToken.None);
                using var copy = new MemoryStream();
                await stream.CopyToAsync(copy);
                Assert.Equal(80, copy.Length);
            }
        }

        [Fact]
        public void TheHomePageNarrowerThanATileShowsItsTilesInOneColumn()
        {
            var page = TestApp.OnPhone(() => new HomePage());
            var columns = TestApp.OnPhone(() =>
            {
                // At a width of 100 the page is narrower than a tile, and the grid is expected to
                // have a single column definition.
                Show(page, 100);
                return page.FindByName<Grid>("TilesGrid").ColumnDefinitions.Count;
            });

            Assert.Equal(1, columns);
        }

        /// <summary>
        /// IsPlatformEnabled lets Forms lay the page out without a renderer. The page is laid out
        /// at the given width and 800 high, then sent Appearing, which is when the pages start
        /// loading.
        /// </summary>
        private static void Show(Page page, double width = 400)
        {
            ((IVisualElementController)page).IsPlatformEnabled = true;
            page.Layout(new Rectangle(0, 0, width, 800));
            page.SendAppearing();
        }

        private static IEnumerable<Page> Pages(Page page)
        {
            // A flyout page contributes its flyout and detail, a navigation page its stack, a
            // multi-page its children, and any other page nothing. The recursion in SelectMany
            // reaches nested containers.
            var children = page is FlyoutPage root ? new[] { root.Flyout, root.Detail }
                : page is NavigationPage navigation ? navigation.Navigation.NavigationStack
                : (IEnumerable<Page>)(page as MultiPage<Page>)?.Children ?? Array.Empty<Page>();
            return children.SelectMany(Pages).Prepend(page);
        }

        /// <summary>
        /// Draws each row of every list on the page from its template (or selector), bound to its
        /// item, as the phone does when it shows the list.
        /// </summary>
        private static void DrawRows(Element element)
        {
            if (element is ListView list)
            {
                // A list with no ItemsSource, or with no items, is still drawn once with a null
                // item, so its template is created and its bindings resolved anyway.
                var items = list.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
                foreach (var item in items.Count > 0 ? items : new List<object> { null })
                {
                    // A selector picks the template for each item, so different items can exercise
                    // different templates.
                    var template = list.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, list) : list.ItemTemplate;
                    // CreateContent must return a Cell, or the cast fails. Setting the binding
                    // context is what makes bindings to missing properties report errors.
                    var cell = (Cell)template.CreateContent();
                    cell.BindingContext = item;
                }
            }

            // Walks the whole logical tree so that lists nested anywhere in the page are reached.
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                DrawRows(child);
            }
        }

        private static IEnumerable<Element> Descendants(Element element)
        {
            // Depth first: each child comes before its own descendants.
            return ((IElementController)element).LogicalChildren.SelectMany(child => Descendants(child).Prepend(child));
        }
    }
}
