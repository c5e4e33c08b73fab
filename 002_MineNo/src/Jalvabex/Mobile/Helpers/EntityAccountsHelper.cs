/*
 * Maps account data for the app: builds a display name from its name parts and copies a stored
 * account record into an Account model.
 */
using Jalvabex.Mobile;
using Jalvabex.Foundation.Services;
using System.Collections.Generic;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Helpers
{
    public static class EntityAccountsHelper
    {
        public static string FormatAccountName(string firstname, string lastname)
        {
            // A null, empty or whitespace first name gives just the last name, so ("", "Smith")
            // yields "Smith" and ("Ann", "Smith") yields "Ann Smith".
            if (string.IsNullOrWhiteSpace(firstname))
            {
                return lastname;
            }
            else
            {
                return firstname + " " + lastname;
            }
        }

        public static Account AccountDBItemToAccount(AccountDBItem aDb)
        {
            Account account = new Account();
            account.EMail = aDb.Email;
            account.Firstname = aDb.Firstname;
            account.Lastname = aDb.Lastname;
            account.LanguageCode = aDb.LanguageCode;

            // A new list keeps the Account's list separate from the record's; null leaves the
            // Account's default.
            if (aDb.NotificationTypesSetup != null)
            {
                account.NotificationTypesSetup = new List<NotificationTypeSetup>(aDb.NotificationTypesSetup);
            }

            return account;
        }
    }
}
