/*
 * Copies a stored access-control user row into the AccessControlUser model field by field, with
 * the row's DoorLockSlots filling the model's DoorLocks. A null row yields an empty new model, so
 * callers never get null back.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Helpers
{
    public static class EntityAccessControlUserHelper
    {
        public static AccessControlUser AccessControlUserDBItemToAccessControlUser(AccessControlUserDBItem acuDb)
        {
            var u = new AccessControlUser();

            if(acuDb != null)
            {
                u.AccessControlUserID = acuDb.AccessControlUserID;
                u.DisplayName = acuDb.DisplayName;
                u.EntryCode = acuDb.EntryCode;
                u.GuestAccountEmail = acuDb.GuestAccountEmail;
                u.GuestAccountFirstname = acuDb.GuestAccountFirstname;
                u.GuestAccountLastname = acuDb.GuestAccountLastname;
                u.HomeIDs = acuDb.HomeIDs;
                u.DoorLocks = acuDb.DoorLockSlots;
            }

            return u;
        }
    }
}
