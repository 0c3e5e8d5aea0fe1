/*
 * Seven menu entries, Profile through Logout, as named enum values.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    public enum MenuItemType
    {
        Profile,
        Homepage,
        AddTask,
        MyWork,
        RequestList,
        AboutApp,
        Logout,
    }
}
