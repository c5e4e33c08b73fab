/*
 * Supplies English texts for the groups and guests pages as fixed literals overriding each
 * abstract property; neither class keeps state.
 */
namespace Jalvabex.Mobile.Localization
{
    public class GroupsPageStringResources_EN : GroupsPageStringResources
    {
        /// <summary>
        /// The settings and error texts speak of rooms, while YouAreManagingGroupsFromTheHome says
        /// "groups".
        /// </summary>
        public override string GroupsSettingsDetails { get { return "Manage the rooms of your home"; } }
        public override string GroupNameIsMandatory { get { return "You must enter a name for the room."; } }
        public override string DuplicatedGroupName { get { return "A room with the given name already exists."; } }
        /// <summary>
        /// {0} takes one value; for example, "Beach" gives "You are managing the groups of the
        /// home: Beach.". The template already ends with a period.
        /// </summary>
        public override string YouAreManagingGroupsFromTheHome { get { return "You are managing the groups of the home: {0}."; } }
    }

    public class GuestsPageStringResources_EN : GuestsPageStringResources
    {
        public override string GuestAccount { get { return "Guest account"; } }
        public override string EmailOfYourGuestAccount { get { return "email of your guest"; } }
        public override string GuestsSettingsDetails { get { return "Manage the guests of your homes"; } }
        /// <summary>
        /// This text has no slot, so it does not name the homes even if arguments are passed.
        /// </summary>
        public override string YouAreManagingGuestAccountsForTheHomes { get { return "You are managing the guests of your homes."; } }
        public override string YouCannotInviteYourself { get { return "You cannot invite yourself."; } }
        public override string MustSelectAtLeastOneHome { get { return "You must select at least one home."; } }
        public override string ExistingGuestAccount { get { return "You have already invited this Email, please choose a different one."; } }
        public override string GuestAccountNotActivatedYet { get { return "This guest account has not activated its account yet."; } }
    }
}
