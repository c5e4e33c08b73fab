/*
 * Supplies Portuguese texts for the groups and guests pages as fixed literals overriding each
 * abstract property, with no state.
 */
namespace Jalvabex.Mobile.Localization
{
    public class GroupsPageStringResources_PT : GroupsPageStringResources
    {
        /// <summary>
        /// The group concept appears as "quartos", "ambiente", "sala" and "grupos", depending on
        /// the message.
        /// </summary>
        public override string GroupsSettingsDetails { get { return "Gerencie os quartos de sua casa"; } }
        public override string GroupNameIsMandatory { get { return "Você deve infromar um nome para o ambiente."; } }
        public override string DuplicatedGroupName { get { return "Uma sala com o nome fornecido já existe."; } }
        /// <summary>
        /// One slot takes the home name: "Praia" gives "Você está gerenciando os grupos da casa:
        /// Praia.".
        /// </summary>
        public override string YouAreManagingGroupsFromTheHome { get { return "Você está gerenciando os grupos da casa: {0}."; } }
    }

    public class GuestsPageStringResources_PT : GuestsPageStringResources
    {
        /// <summary>
        /// Unlike the Spanish classes, the label keeps the full "Conta de convidado" form.
        /// </summary>
        public override string GuestAccount { get { return "Conta de convidado"; } }
        public override string EmailOfYourGuestAccount { get { return "email de seu convidado"; } }
        public override string GuestsSettingsDetails { get { return "Gerenciar os convidados de suas casas"; } }
        public override string YouAreManagingGuestAccountsForTheHomes { get { return "Você está gerenciando os convidados de suas casas."; } }
        public override string YouCannotInviteYourself { get { return "Você não pode convidar a si mesmo."; } }
        public override string MustSelectAtLeastOneHome { get { return "Você deve selecionar pelo menos uma casa."; } }
        /// <summary>
        /// This is a plain message with no slot; the rejected email is not inserted into the text.
        /// </summary>
        public override string ExistingGuestAccount { get { return "Você já convidou este email. Por favor, escolher outro email."; } }
        public override string GuestAccountNotActivatedYet { get { return "Esta conta de convidado ainda não está ativada."; } }
    }
}
