/*
 * Holds the rows of a multi-select popup, pairing each display string with a selected flag and its
 * position. Selection flags are matched to items by position. A click toggles one row by replacing
 * it in the observable collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class MultiSelectViewModel : INotifyPropertyChanged
    {
        ObservableCollection<MultiSelectItem> list;

        public MultiSelectViewModel(List<string> items, List<bool> selectedIndexes)
        {
            list = new ObservableCollection<MultiSelectItem>();
            for (int i = 0; i < items.Count; i++)
            {
                list.Add(new MultiSelectItem()
                {
                    DisplayName = items[i],
                    Index = i
                });
                // A shorter flag list leaves the remaining rows unselected: items A, B, C with
                // flags [true] give true, false, false. Extra flags are ignored.
                if (i < selectedIndexes.Count)
                {
                    list[i].IsSelected = selectedIndexes[i];
                }
                else
                {
                    list[i].IsSelected = false;
                }
            }
        }
        /// <summary>
        /// For changing the selected state in List by its index
        /// </summary>
        /// <param name="index">index of the item</param>
        public void ListItemClicked(int index)
        {
            // MultiSelectItem raises no change events, so the row is replaced rather than edited,
            // which lets the collection notify the view. An index outside the list throws.
            List[index] = new MultiSelectItem() { DisplayName = List[index].DisplayName, IsSelected = !List[index].IsSelected, Index = List[index].Index };
        }

        public ObservableCollection<MultiSelectItem> List
        {
            get
            {
                return list;
            }
            set
            {
                list = value;
                OnPropertyChanged(nameof(List));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// For declaring the model of item displayed in the popup
        /// </summary>
        public class MultiSelectItem
        {
            public string DisplayName { get; set; }
            public bool IsSelected { get; set; }
            public int Index { get; set; }
        }
    }
}
