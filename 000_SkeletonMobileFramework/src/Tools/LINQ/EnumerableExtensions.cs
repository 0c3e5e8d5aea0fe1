using System.Collections.Generic;

namespace Skeleton.Mobile.Framework.Tools.LINQ
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Position of the first element equal to item, or -1.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> source, T item)
        {
            var index = 0;
            foreach(var element in source)
            {
                if(EqualityComparer<T>.Default.Equals(element, item))
                {
                    return index;
                }

                index++;
            }

            return -1;
        }
    }
}
