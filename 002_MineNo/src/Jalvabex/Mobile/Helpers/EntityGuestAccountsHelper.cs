/*
 * Copies a stored guest account row into the GuestAccount model, mapping Firstname, Lastname and
 * Email to the model's differently cased names; a null row gives an empty model.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Helpers
{
    public static class EntityGuestAccountsHelper
    {
        public static GuestAccount GuestAccountDBItemToGuestAccount(GuestAccountDBItem gaDb)
        {
            var ga = new GuestAccount();

            if(gaDb != null)
            {
                ga.FirstName = gaDb.Firstname;
                ga.LastName = gaDb.Lastname;
                ga.EMail = gaDb.Email;
                ga.HomeIDs = gaDb.HomeIDs;
            }

            return ga;
        }
    }
}
