/*
 * Backs the home screen of tiles. The constructor takes the homepage items from RootPage, starts
 * the access check without awaiting it, and wires the tile and search commands. If the check
 * fails, the request-list tile is removed, so the list the view binds to can shrink after
 * construction. Tapping a tile either asks the root page to select the tile's target page or runs
 * the tile's own click action. Searching asks for a numeric task ID and opens that request's
 * detail page.
 */
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.Framework.Data.SF.Cache.Managers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel;
using System.Linq;
using Xamarin.Forms;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.Framework.Device.Tools;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class HomeViewModel : CancellationViewModel
    {
        public int MinDimension { get => 110; }

        public HomeViewModel()
        {
            MenuItems = RootPage.GetHomepageItems;
            // Not awaited, so the constructor returns before the access check finishes, and the
            // tile removal may happen after the view has bound MenuItems.
            LoadActions();
            TileTap = new Command(TileTap_Execute);
            SearchCommand = new Command(SearchCommand_Execute);
        }
        /// <summary>
        /// Loads actions of AccessManager
        /// </summary>
        public async Task LoadActions()
        {
            using (new ManagerAssistant(this, AccessManager.Instance, "", false, false, true, true))
            {
                // When the user lacks the request actions, the request-list tile is dropped. If no
                // such tile exists, FirstOrDefault yields null and Remove finds nothing to remove.
                if (!await AccessManager.Instance.CheckAndLoad(null, "TR_Request", CancelToken, "TR_Request_ALL"))
                {
                    MenuItems.Remove(MenuItems.FirstOrDefault(item => item.ItemType == Backend.Models.MenuItemType.RequestList));
                    // The page builds its tiles again if it has built them already.
                    OnPropertyChanged(nameof(MenuItems));
                }
            }
        }

        /// <summary>
        /// Items in menu
        /// </summary>
        public List<MenuItemViewModel> MenuItems { get; private set; }

        /// <summary>
        /// Margin of Grid
        /// </summary>
        public int Margin
        {
            get
            {
                // Tablets get a margin of 6 and every other idiom gets 3.
                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    return 6;
                }
                return 3;
            }
        }

        public Command TileTap { get; private set; }

        public Command SearchCommand { get; private set; }

        private void TileTap_Execute(object tappedTile)
        {
            ErrorLog.Instance.StartAddRecord(ErrorTypes.Debug, "Tile tapped");

            if (tappedTile != null)
            {
                if (tappedTile is MenuItemViewModel tile)
                {
                    // Taps are ignored unless the app's main page is a RootPage, because
                    // navigation goes through its menu.
                    if (Application.Current?.MainPage is RootPage rootPage)
                    {
                        // A target page type takes precedence over a click action, so a tile with
                        // both navigates through the root page menu and never runs Click.
                        if (tile.TargetType != null)
                        {
                            rootPage.MarkItemAsSelected(tile.TargetType);
                            return;
                        }

                        if (tile.Click != null)
                        {
                            tile.Click();
                            return;
                        }

                        ErrorLog.Instance.StartAddRecord(ErrorTypes.Error, "Tile tapped - unknown situation");
                    }
                }
            }
        }

        private async void SearchCommand_Execute()
        {
            EntryDialogResult result = await Framework.Device.Device.Instance.Dialogs.DisplayDialogWithEntry("Task ID","", "Home_SearchText".LocalizeResx(),"Cancel".LocalizeResx(), "Home_SearchButton".LocalizeResx());

            
            if(result.Confirmed)
            {
                int requestId;

                // Input such as "42" opens request 42. Text, decimals, or a number beyond int
                // range such as "99999999999" fail the parse and show the error alert instead.
                if(int.TryParse(result.InputText, out requestId))
                {
                    TaskRequestPage.SafeGoToPage(new RequestDetailPage(requestId));
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("Error".LocalizeResx(), "Home_SearchError".LocalizeResx(), "Ok");
                }
            }
        }
    }
}
