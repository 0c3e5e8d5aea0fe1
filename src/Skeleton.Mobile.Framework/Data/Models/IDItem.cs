namespace Skeleton.Mobile.Framework.Data.Models
{
    /// <summary>
    /// An item of a list chosen by its ID (project, state, user, ...). Two items are equal when
    /// they are of the same type and have the same ID, so an item built from a detail reply
    /// selects its equal in a picker's list.
    /// </summary>
    public class IDItem<T>
    {
        public IDItem()
        {
        }

        public IDItem(T id, string displayName)
        {
            ID = id;
            DisplayName = displayName;
        }

        public T ID { get; set; }

        public string DisplayName { get; set; }

        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == GetType() && Equals(ID, ((IDItem<T>)obj).ID);
        }

        public override int GetHashCode()
        {
            return ID == null ? 0 : ID.GetHashCode();
        }

        /// <summary>
        /// The display name, which pickers show.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
    }
}
