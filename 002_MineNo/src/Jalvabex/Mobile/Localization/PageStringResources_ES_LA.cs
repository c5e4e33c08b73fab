/*
 * Supplies Spanish texts for the ES_LA groups and guests pages as fixed literals. Every value
 * matches the ES_AR classes, so a shared wording change must be made in both.
 */
namespace Jalvabex.Mobile.Localization
{
    public class GroupsPageStringResources_ES_LA : GroupsPageStringResources
    {
        /// <summary>
        /// Groups appear as "ambientes" in all four texts.
        /// </summary>
        public override string GroupsSettingsDetails { get { return "Administra los ambientes de tu hogar"; } }
        public override string GroupNameIsMandatory { get { return "Debes ingresar un nombre para el ambiente."; } }
        public override string DuplicatedGroupName { get { return "Ya existe un ambiente con el nombre indicado."; } }
        /// <summary>
        /// The home name fills {0}; for example, "Norte" gives "Estás administrando los ambientes
        /// del hogar: Norte.".
        /// </summary>
        public override string YouAreManagingGroupsFromTheHome { get { return "Estás administrando los ambientes del hogar: {0}."; } }
    }

    public class GuestsPageStringResources_ES_LA : GuestsPageStringResources
    {
        public override string GuestAccount { get { return "Invitado"; } }
        /// <summary>
        /// This text starts in lower case, like the English and Portuguese ones.
        /// </summary>
        public override string EmailOfYourGuestAccount { get { return "email de tu invitado"; } }
        public override string GuestsSettingsDetails { get { return "Administra los invitados de tus hogares"; } }
        public override string YouAreManagingGuestAccountsForTheHomes { get { return "Estás administrando los invitados de tus hogares."; } }
        /// <summary>
        /// None of the guest texts has a slot, so arguments passed with them have no effect.
        /// </summary>
        public override string YouCannotInviteYourself { get { return "No puedes invitarte a ti mismo."; } }
        public override string MustSelectAtLeastOneHome { get { return "Debes seleccionar al menos un hogar."; } }
        public override string ExistingGuestAccount { get { return "Ya has invitado a este Email, por favor selecciona uno diferente."; } }
        public override string GuestAccountNotActivatedYet { get { return "Este invitado aún no ha activado su cuenta."; } }
    }
}
