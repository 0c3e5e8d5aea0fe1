/*
 * Backs the side menu. It copies RootPage's menu items into an observable collection, starts an
 * access check that can remove the request-list item, and keeps at most one item flagged as
 * selected. Selection arrives either through the SelectedItem binding or by page type through
 * MarkItemAsSelected(Type). Both end in the private overload, which sets Selected on every item.
 * The user name and the header visibility come straight from UserManager's current user.
 */
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class MenuViewModel : BackgroundViewModel
    {
        ObservableCollection<MenuItemViewModel> menuItems = null;

        public MenuViewModel()
        {
            MenuItems = new ObservableCollection<MenuItemViewModel>();
            RootPage.GetMenuItems.ForEach(item =>
            {
                MenuItems.Add(item);
            });
            // Not awaited, so the item removal can land after the menu is already shown. The
            // ObservableCollection reports that removal to the view by itself.
            LoadActions();
        }

        MenuItemViewModel selectedItem = null;

        /// <summary>
        /// Marks menu items as selected, when selected property is changed in a page view
        /// </summary>
        /// <param name="newSelectedItem"></param>
        void MarkItemAsSelected(MenuItemViewModel newSelectedItem)
        {
            selectedItem = newSelectedItem;

            // Every item is visited, so the previously selected one is cleared. A null or unknown
            // item leaves none selected.
            foreach (var item in MenuItems)
            {
                if (item == selectedItem)
                    item.Selected = true;
                else
                    item.Selected = false;
            }
        }

        /// <summary>
        /// Loads actions of AccessManager
        /// </summary>
        public async Task LoadActions()
        {
            using (new ManagerAssistant(this, AccessManager.Instance, "", false, false, true, true))
            {
                // Uses a new token source that is not stored anywhere, whereas the home page
                // passes its view model's CancelToken.
                if (!await AccessManager.Instance.CheckAndLoad(null, "TR_Request", new CancellationTokenSource().Token, "TR_Request_ALL"))
                {
                    MenuItems.Remove(MenuItems.FirstOrDefault(item => item.ItemType == Backend.Models.MenuItemType.RequestList));
                }
            }
        }

        /// <summary>
        /// Marks menu item as selected
        /// </summary>
        /// <param name="itemPageType">Target type of the item</param>
        public void MarkItemAsSelected(Type itemPageType)
        {
            // set tapped menu item as selected

            var newSelectedItem = MenuItems.SingleOrDefault(x => x.TargetType == itemPageType);
            // SingleOrDefault throws if two items share the same target type. No match only logs a
            // warning and keeps the current selection.
            if (newSelectedItem != null)
                MarkItemAsSelected(newSelectedItem);
            else
            {
                ErrorLog.Instance.StartAddRecord(ErrorTypes.Warning, $"Type - {itemPageType}", "MenuViewModel.MarkItemAsSelected", "NewSelectedItem is null");
            }
        }

        public ObservableCollection<MenuItemViewModel> MenuItems
        {
            get { return menuItems; }
            private set
            {
                menuItems = value;
                OnPropertyChanged(nameof(MenuItems));
            }
        }

        public MenuItemViewModel SelectedItem
        {
            get { return selectedItem; }
            set
            {
                // Setting the same item again does nothing and raises no change.
                if (SelectedItem != value)
                {
                    selectedItem = value;
                    MarkItemAsSelected(selectedItem);
                    OnPropertyChanged(nameof(SelectedItem));
                }
            }
        }

        public string UserName
        {
            get
            {
                return UserManager.Instance.CurrentUser.UserDisplayName;
            }

        }

        /// <summary>
        /// The header with the user's name shows while a user is signed in.
        /// </summary>
        public bool IsProfileInfoVisible => UserManager.Instance.CurrentUser != null;

    }
}
