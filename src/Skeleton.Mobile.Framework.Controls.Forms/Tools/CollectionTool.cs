/*
 * Helpers that copy changes from one list to another: one replays a collection-changed event onto
 * a mirror list, the other appends every item of one list to another.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System;

namespace Skeleton.Mobile.Framework.Controls.Forms.Tools
{
    public static class CollectionTool
    {
        public static void UpdateCollection(IList list, NotifyCollectionChangedEventArgs e)
        {
            // Added items go to the end of the list; NewStartingIndex is not consulted.
            if(e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach(var item in e.NewItems)
                {
                    list.Add(item);
                }
            }
            else if(e.Action == NotifyCollectionChangedAction.Reset)
            {
                list.Clear();
            }
            else if(e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach(var item in e.OldItems)
                {
                    // IList.Remove takes out the first equal item, so when the list holds
                    // duplicates the earliest match goes.
                    list.Remove(item);
                }
            }
        }

        public static void JoinCollections<T>(IList<T> target, IList<T> source)
        {
            // Source order is kept; items are appended, and nothing in target is replaced or
            // deduplicated.
            foreach(var item in source)
            {
                target.Add(item);
            }
        }
    }
}
