/*
 * Declares two separate sets of abstract page texts, one for managing groups and one for guest
 * accounts. Each language overrides them in its own pair of subclasses.
 */
namespace Jalvabex.Mobile.Localization
{
    public abstract class GroupsPageStringResources
    {
        public abstract string GroupsSettingsDetails { get; }
        public abstract string GroupNameIsMandatory { get; }
        public abstract string DuplicatedGroupName { get; }
        /// <summary>
        /// This is the only page text that carries a {0} slot in the subclasses; the rest are plain
        /// messages.
        /// </summary>
        public abstract string YouAreManagingGroupsFromTheHome { get; }
    }

    public abstract class GuestsPageStringResources
    {
        public abstract string GuestAccount { get; }

        public abstract string EmailOfYourGuestAccount { get; }

        public abstract string GuestsSettingsDetails { get; }

        public abstract string YouAreManagingGuestAccountsForTheHomes { get; }

        public abstract string YouCannotInviteYourself { get; }

        public abstract string MustSelectAtLeastOneHome { get; }

        public abstract string ExistingGuestAccount { get; }

        public abstract string GuestAccountNotActivatedYet { get; }
    }
}
