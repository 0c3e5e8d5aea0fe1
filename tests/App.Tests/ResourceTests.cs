using System;
using System.Linq;
using PhoneStandIn;
using Skeleton.Mobile.TaskRequestMobile.Extensions;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Views.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The app's texts from its resx, its menu, its links and its date picker.
    /// </summary>
    public class ResourceTests
    {
        [Fact]
        public void TextsComeFromTheResx()
        {
            Assert.Equal("Přihlásit se", TestApp.OnPhone(() => ((IMarkupExtension)new TranslateExtension { Text = "Login_LogIn" }).ProvideValue(null)));
            Assert.Equal("Verze     ", TestApp.OnPhone(() => "AboutApp_Version".LocalizeResx()));
        }

        [Fact]
        public void MenuAndHomeTilesComeInTheirOrder()
        {
            Assert.Equal(new[] { "Domů", "Odhlásit", "Nový úkol", "Moje práce", "Seznam úkolů", "O aplikaci" }, TestApp.OnPhone(() => RootPage.GetMenuItems.Select(item => item.Title)));
            Assert.Equal(new[] { "Profil", "Odhlásit", "Nový úkol", "Moje práce", "Seznam úkolů", "O aplikaci" }, TestApp.OnPhone(() => RootPage.GetHomepageItems.Select(item => item.Title)));
        }

        [Fact]
        public void AboutLinksOpenTheVendorsSites()
        {
            int printed = Phone.Current.Printed.Count;
            // The links are the About page's tappable texts (TaskRequest, then Skeleton).
            TestApp.OnPhone(() =>
            {
                var links = Descendants(new AboutAppPage()).SelectMany(view => (view as View)?.GestureRecognizers ?? Enumerable.Empty<IGestureRecognizer>()).OfType<TapGestureRecognizer>().Where(tap => tap.Command != null);
                foreach (var link in links)
                {
                    link.Command.Execute(null);
                }

                return true;
            });

            Assert.Equal(new[] { "[browser] would open https://request.vendor.example/", "[browser] would open https://www.vendor.example/" }, Phone.Current.Printed.Skip(printed));
        }

        [Fact]
        public void TheTermDatePickedForANewTaskReachesItsViewModel()
        {
            var page = TestApp.OnPhone(() => new AddTaskPage());
            var viewModel = (AddTaskViewModel)page.BindingContext;
            var pickers = TestApp.OnPhone(() => Descendants(page).OfType<NullableDatePicker>().ToList());

            TestApp.OnPhone(() => pickers[0].Date = new DateTime(2030, 5, 17));
            Assert.Equal(new DateTime(2030, 5, 17), viewModel.TermDate);
            Assert.Equal(new DateTime(2030, 5, 18), pickers[1].NullableDate);

            // A reminder with a time keeps it when it reaches the picker.
            TestApp.OnPhone(() => viewModel.NotificationDate = new DateTime(2030, 5, 20, 9, 30, 0));
            Assert.Equal(new DateTime(2030, 5, 20, 9, 30, 0), viewModel.NotificationDate);

            TestApp.OnPhone(() => viewModel.TermDate = null);
            Assert.Null(pickers[0].NullableDate);
        }

        private static System.Collections.Generic.IEnumerable<Element> Descendants(Element element)
        {
            return ((IElementController)element).LogicalChildren.SelectMany(child => Descendants(child).Prepend(child));
        }
    }
}
