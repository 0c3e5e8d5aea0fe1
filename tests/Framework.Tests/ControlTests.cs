/*
 * Checks framework controls and services on the test platform: the translate markup extension and
 * LocaliceResx against the test assembly's resources, EmptyLabelListView's empty-text label, the
 * two-part CheckBox, and the answers the dialogs give. Control tests run inside
 * Phone.Current.Invoke because bindings update on the UI thread. Dialog answers come from
 * TestPlatform.Answers; with none queued, a dialog gives its cancel result.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using PhoneStandIn;
using Skeleton.Mobile.Framework.Controls.Forms.Lists;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xunit;
using FrameworkDevice = Skeleton.Mobile.Framework.Device.Device;
using SkeletonCheckBox = Skeleton.Mobile.Framework.Controls.Forms.Inputs.CheckBox;

namespace Framework.Tests
{
    public class ControlTests
    {
        public ControlTests()
        {
            TestPlatform.Init();
        }

        private class TranslateExtension : Skeleton.Mobile.Framework.Controls.Forms.Extensions.TranslateExtension
        {
            /// <summary>
            /// Points the lookup at this test assembly and its TestResources file.
            /// </summary>
            protected override Assembly Assembly => typeof(ControlTests).Assembly;

            protected override string ResourceNamespace => "Framework.Tests.Resources.TestResources";
        }

        [Fact]
        public void TranslateGivesTheResourceTextOrElseTheKeyWithoutAServiceProvider()
        {
            // The first call goes through the IMarkupExtension interface. Both calls pass a null
            // service provider.
            Assert.Equal("Zrušit", ((IMarkupExtension)new TranslateExtension { Text = "Cancel" }).ProvideValue(null));
            // A key with no resource comes back unchanged.
            Assert.Equal("Missing_Key", new TranslateExtension { Text = "Missing_Key" }.ProvideValue(null));
            Assert.Equal("Zrušit", FrameworkDevice.Instance.LanguageManager.LocaliceResx("Cancel", typeof(ControlTests).Assembly, "Framework.Tests.Resources.TestResources"));
        }

        [Fact]
        public void EmptyLabelListViewShowsItsTextOnlyWhileTheListHasNoItems()
        {
            // Bindings reach their targets on the UI thread.
            Phone.Current.Invoke(() =>
            {
                var notes = new ObservableCollection<string>();
                var listView = new ListView { ItemsSource = notes, IsPullToRefreshEnabled = true };
                var view = new EmptyLabelListView { EmptyText = "No notes", ListView = listView };
                // The control builds a Grid whose single Label carries the empty text.
                var label = ((Grid)view.Content).Children.OfType<Label>().Single();
                Assert.True(label.IsVisible);
                Assert.Equal("No notes", label.Text);
                // The label lets touches pass through it.
                Assert.True(label.InputTransparent);

                // Changes to the ObservableCollection alone toggle the label: adding one item
                // hides it, and removing it shows the label again.
                notes.Insert(0, "note");
                Assert.False(label.IsVisible);
                notes.Remove("note");
                Assert.True(label.IsVisible);

                // Replacing ItemsSource with a non-empty array hides the label, and a null
                // ItemsSource counts as empty.
                listView.ItemsSource = new[] { "history" };
                Assert.False(label.IsVisible);
                notes.Add("old list");
                listView.ItemsSource = null;
                Assert.True(label.IsVisible);
            });
        }

        [Fact]
        public void CheckBoxTogglesItsBoundValueFromTheBoxAndFromItsText()
        {
            // Bindings reach their targets on the UI thread.
            Phone.Current.Invoke(() =>
            {
                var checkBox = new SkeletonCheckBox { Text = "Attach log" };
                // The control is a StackLayout holding a Xamarin.Forms CheckBox and a Label.
                var box = ((StackLayout)checkBox.Content).Children.OfType<Xamarin.Forms.CheckBox>().Single();
                var label = ((StackLayout)checkBox.Content).Children.OfType<Label>().Single();

                box.IsChecked = true;
                // Checking the inner box sets the wrapper's IsChecked, and a tap on the label
                // unchecks the box again.
                Assert.True(checkBox.IsChecked);
                ((TapGestureRecognizer)label.GestureRecognizers[0]).SendTapped(label);
                Assert.False(box.IsChecked);
                Assert.Equal("Attach log", label.Text);
            });
        }

        [Fact]
        public async Task DialogsGiveTheChosenItemOrNullAndTheEnteredTextOrEmpty()
        {
            // The dialogs need a running app page.
            TestPlatform.StartApp(new ContentPage());
            var dialogs = FrameworkDevice.Instance.Dialogs;
            TestPlatform.Answers.Enqueue("Delete");
            Assert.Equal("Delete", await dialogs.ShowActionSheet("Attachment", "Cancel", "Open", "Delete"));
            // The answer queue is empty now, so the action sheet is cancelled and returns null.
            Assert.Null(await dialogs.ShowActionSheet("Attachment", "Cancel", "Open", "Delete"));

            TestPlatform.Answers.Enqueue("12");
            var entered = await dialogs.DisplayDialogWithEntry("Task ID", "", "Search", "Cancel", "Find");
            // With no answer queued, the entry dialog returns unconfirmed with empty text.
            var cancelled = await dialogs.DisplayDialogWithEntry("Task ID", "", "Search", "Cancel", "Find");
            Assert.True(entered.Confirmed);
            Assert.Equal("12", entered.InputText);
            Assert.False(cancelled.Confirmed);
            Assert.Equal("", cancelled.InputText);
            // Shown records the sheet's title and its option buttons, without the cancel button.
            Assert.Equal("Attachment: Open,Delete", TestPlatform.Shown[0]);
        }
    }
}
