/*
 * Four user roles; Null is member zero, so default(UserRoles) is Null.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    using Skeleton.Mobile.Framework.Data;

    public enum UserRoles
    {
        Null,
        Other,
        Developer,
        SuperUser,
    }
}
