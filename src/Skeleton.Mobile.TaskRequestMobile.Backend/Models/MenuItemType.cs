namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    /// <summary>
    /// Members have implicit values from zero, so reordering changes each value.
    /// </summary>
    public enum MenuItemType
    {
        Profile,
        Homepage,
        AddTask,
        MyWork,
        RequestList,
        AboutApp,
        Logout,
        Home = Homepage,
        MyWorklist = MyWork,
        List = RequestList,
        About = AboutApp,
        TR_Request_ALL = RequestList,
    }
}
