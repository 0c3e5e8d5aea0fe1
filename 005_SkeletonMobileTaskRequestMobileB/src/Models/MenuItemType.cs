namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    /// <summary>
    /// Members have implicit values from zero, so reordering changes each value.
    /// </summary>
    public enum MenuItemType
    {
        Profile,
        Home,
        Logout,
        AddTask,
        MyWorklist,
        List,
        About,
        /// <summary>
        /// The all-requests item (List): the one that a missing TR_Request_ALL right removes.
        /// </summary>
        TR_Request_ALL = List,
    }
}
