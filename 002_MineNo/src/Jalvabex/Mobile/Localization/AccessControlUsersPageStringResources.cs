/*
 * Holds the user-facing text of the access-control screens. An abstract base declares every
 * string, and English and Argentine Spanish subclasses return fixed literals for each, so code
 * typed against the base reads the same property names whatever the language. A few strings are
 * composite-format templates taking one {0} argument, and some embed \r\n to produce multi-line
 * messages. The subclasses list their overrides in a different order from the base, which is
 * harmless because overrides bind by name, not by position.
 */
namespace Jalvabex.Mobile.Localization
{
    /// <summary>
    /// Every property is abstract, so both language subclasses must override each one. A new string
    /// has to be added to the base and to every subclass, or compilation stops at the class that
    /// lacks it.
    /// </summary>
    public abstract class AccessControlUsersPageStringResources
    {

        /// <summary>
        /// In the shown texts, this and the next property form a heading and a detail line about
        /// the user's own account, which covers all door locks.
        /// </summary>
        public abstract string MasterAccessControlUserAccount { get; }

        public abstract string MasterAccessControlUserAccountAllDoorlocks { get; }

        public abstract string AccessType { get; }

        public abstract string DoorLock { get; }

        public abstract string DoorLocks { get; }

        /// <summary>
        /// Always, Temporary and Scheduled are short labels for access types. AlwaysTitle and
        /// TemporaryTitle hold the longer sentence that goes with the first two; Scheduled has no
        /// such counterpart.
        /// </summary>
        public abstract string Always { get; }

        public abstract string Temporary { get; }

        public abstract string Scheduled { get; }

        public abstract string TimeRange { get; }

        public abstract string Name { get; }

        public abstract string AlwaysTitle { get; }

        /// <summary>
        /// In the shown texts this asks for a number of days, not for dates. Start and End below
        /// are the separate date labels.
        /// </summary>
        public abstract string TemporaryTitle { get; }

        public abstract string Start { get; }

        public abstract string End { get; }

        public abstract string AccessControlUsersSettingsDetails { get; }

        public abstract string YouAreManagingAccessControlUsersForTheHomes { get; }

        /// <summary>
        /// UserSelectionTitle prompts for one of three user kinds, each with a title and an
        /// explanation below. SimpleUser is an entry-code-only user who does not use the App.
        /// ExistingGuestAccount picks an existing guest, and NewGuestAccount creates one.
        /// </summary>
        public abstract string UserSelectionTitle { get; }

        public abstract string SimpleUserTitle { get; }

        public abstract string SimpleUserExplanation { get; }

        public abstract string ExistingGuestAccountTitle { get; }

        public abstract string ExistingGuestAccountExplanation { get; }

        public abstract string NewGuestAccountExplanation { get; }

        public abstract string SelectExistingGuestAccountInformation { get; }

        public abstract string NewGuestAccountTitle { get; }

        public abstract string SelectDoorlocksToConfigure { get; }

        public abstract string PromptEnterName { get; }

        /// <summary>
        /// The shown texts state the accepted entry-code length of 4 to 8 characters in the message
        /// itself. If that range changes, every translation must be edited to match.
        /// </summary>
        public abstract string PromptEnterEntryCode { get; }

        public abstract string ExistingAccessUserControl { get; }

        /// <summary>
        /// Implementations contain one {0} for the user's name, so callers must format it with
        /// exactly one argument before showing it.
        /// </summary>
        public abstract string PromptDeleteDoorlockForAccessControlUser { get; }

        public abstract string NoDoorlocksForThisUser { get; }

        /// <summary>
        /// Two variants of the same message: DuplicatedEntryCode has no placeholder and can be
        /// shown as is, while DuplicatedEntryCodeUsedBy needs the other user's name as its single
        /// format argument.
        /// </summary>
        public abstract string DuplicatedEntryCode { get; }

        public abstract string DuplicatedEntryCodeUsedBy { get; }

        public abstract string EnterAValidDoorlockName { get; }

        /// <summary>
        /// Implementations use \r\n to split the text into three lines: congratulations, the
        /// enrollment result and the request for a name.
        /// </summary>
        public abstract string EnrollmentOK_EnterDeviceName { get; }

        public abstract string InfoViewTextForDoorlocks { get; }

        public abstract string ExistingUsers_NoUserToSelect { get; }

        public abstract string NoDoorlocksToSelect { get; }

        /// <summary>
        /// The shown texts add that this code may not equal the door locks' master code, so the
        /// rule is stated to the user here.
        /// </summary>
        public abstract string ThisIsYourEntryCodeForAllDoorlocks { get; }

        public abstract string ChangesMayTakeMinutesToBeReflectedInYourDoorlocks { get; }

        public abstract string EndDateMustBeGreaterThanStartDate { get; }
    }

    /// <summary>
    /// English texts. Each getter returns a string literal, so reading a property has no side
    /// effects and yields the same interned instance every time.
    /// </summary>
    public class AccessControlUsersPageStringResources_EN : AccessControlUsersPageStringResources
    {
        public override string ExistingUsers_NoUserToSelect
        {
            get
            {
                return "There are no users to add";
            }
        }

        public override string NoDoorlocksToSelect
        {
            get
            {
                return "There are no door locks to add";
            }
        }

        public override string AccessControlUsersSettingsDetails
        {
            get
            {
                return "Manage the access control of your homes";
            }
        }

        public override string AccessType
        {
            get
            {
                return "Access type";
            }
        }

        public override string Always
        {
            get
            {
                return "Always";
            }
        }

        public override string AlwaysTitle
        {
            get
            {
                return "Unlimited access.";
            }
        }

        public override string DoorLock
        {
            get
            {
                return "Door lock";
            }
        }

        public override string DoorLocks
        {
            get
            {
                return "Door locks";
            }
        }

        public override string DuplicatedEntryCode
        {
            get
            {
                // Takes no format argument, unlike DuplicatedEntryCodeUsedBy just below.
                return "The selected entry code is already in use, please choose different one.";
            }
        }

        public override string DuplicatedEntryCodeUsedBy
        {
            get
            {
                // {0} sits inside single quotes. For example, formatting with "Guest 1" gives:
                // This entry code is already in use by 'Guest 1', please choose different one.
                return "This entry code is already in use by '{0}', please choose different one.";
            }
        }

        public override string End
        {
            get
            {
                return "End";
            }
        }

        public override string EnrollmentOK_EnterDeviceName
        {
            get
            {
                // The two \r\n pairs produce three lines. Keep them when editing, or the message
                // collapses into one run-on line.
                return "Congratulations!\r\nThe door lock was properly enrolled.\r\nPlease enter the name you want to assign to it.";
            }
        }

        public override string EnterAValidDoorlockName
        {
            get
            {
                return "You have to enter a name for this door lock.";
            }
        }

        public override string ExistingAccessUserControl
        {
            get
            {
                return "This user already exists, please choose a different one.";
            }
        }

        public override string ExistingGuestAccountExplanation
        {
            get
            {
                return "Choose from an existing guest account to configure his access control to control your door locks.";
            }
        }

        public override string ExistingGuestAccountTitle
        {
            get
            {
                return "Existing guest account";
            }
        }

        public override string InfoViewTextForDoorlocks
        {
            get
            {
                // The \" escapes put literal double quotes around the plus sign, so the text
                // reads: Tap on "+" to select ...
                return "Tap on \"+\" to select the door locks you whish to configure.";
            }
        }

        public override string MasterAccessControlUserAccount
        {
            get
            {
                return "This is yours access control account";
            }
        }

        public override string MasterAccessControlUserAccountAllDoorlocks
        {
            get
            {
                return "You have access over all your door locks.";
            }
        }

        public override string Name
        {
            get
            {
                return "Name";
            }
        }

        public override string NewGuestAccountExplanation
        {
            get
            {
                return "Create a new guest account to configure access control to control your door locks.";
            }
        }

        public override string NewGuestAccountTitle
        {
            get
            {
                return "Create user with App Access";
            }
        }

        public override string NoDoorlocksForThisUser
        {
            get
            {
                return "No door locks for this user.";
            }
        }

        public override string PromptDeleteDoorlockForAccessControlUser
        {
            get
            {
                // One {0} for the user's name. Formatting with "Guest 1" yields: The user 'Guest
                // 1' will have no longer control access over this door lock. Are you sure?
                return "The user '{0}' will have no longer control access over this door lock. Are you sure?";
            }
        }

        public override string PromptEnterEntryCode
        {
            get
            {
                // The 4-to-8 limit appears only as text here and is not checked by these classes.
                // If the accepted code length changes, update this and the ES_AR string together.
                return "You must enter a valid entry code (from 4 to 8 chars).";
            }
        }

        public override string PromptEnterName
        {
            get
            {
                return "You must enter a name.";
            }
        }

        public override string Scheduled
        {
            get
            {
                return "Scheduled";
            }
        }

        public override string SelectDoorlocksToConfigure
        {
            get
            {
                return "Select the door locks you which to configure.";
            }
        }

        public override string SelectExistingGuestAccountInformation
        {
            get
            {
                return "Select the guest account you wish to give access to.";
            }
        }

        public override string SimpleUserExplanation
        {
            get
            {
                // Describes the SimpleUser kind whose title is below: a user with an entry code
                // only and no App access.
                return "These users do not use the App for controlling the devices but can only control the door locks manually with the Entry Code.";
            }
        }

        public override string SimpleUserTitle
        {
            get
            {
                return "Create User Pin Code Only";
            }
        }

        public override string Start
        {
            get
            {
                return "Start";
            }
        }

        public override string Temporary
        {
            get
            {
                return "Temporary";
            }
        }

        public override string TemporaryTitle
        {
            get
            {
                return "Select the number of days:";
            }
        }

        public override string TimeRange
        {
            get
            {
                return "Time range";
            }
        }

        public override string UserSelectionTitle
        {
            get
            {
                return "Select the user type for configuring the access control.";
            }
        }

        public override string YouAreManagingAccessControlUsersForTheHomes
        {
            get
            {
                return "You are managing the access control of your homes.";
            }
        }

        public override string ChangesMayTakeMinutesToBeReflectedInYourDoorlocks
        {
            get
            {
                return "Changes you make here may take a few minutes to reflect on your door locks.";
            }
        }

        public override string ThisIsYourEntryCodeForAllDoorlocks
        {
            get
            {
                // This text states that the user's own code must differ from the master code.
                return "This is your entry code for all your locks. It can not be the same as the master code of the door locks.";
            }
        }

        public override string EndDateMustBeGreaterThanStartDate
        {
            get
            {
                // The wording forbids only an end date earlier than the start date.
                return "The end date can not precede the start date.";
            }
        }
    }

    /// <summary>
    /// Argentine Spanish texts, overriding the same members as the English class. Leaving one out
    /// would stop the build, because the base declares it abstract.
    /// </summary>
    public class AccessControlUsersPageStringResources_ES_AR : AccessControlUsersPageStringResources
    {
        public override string ExistingUsers_NoUserToSelect
        {
            get
            {
                return "No hay usuarios para agregar";
            }
        }

        public override string NoDoorlocksToSelect
        {
            get
            {
                return "No hay cerraduras para agregar";
            }
        }

        public override string AccessControlUsersSettingsDetails
        {
            get
            {
                return "Administra el control de acceso de tus hogares";
            }
        }

        public override string AccessType
        {
            get
            {
                return "Tipo de acceso";
            }
        }

        public override string Always
        {
            get
            {
                return "Siempre";
            }
        }

        public override string AlwaysTitle
        {
            get
            {
                return "Acceso ilimitado.";
            }
        }

        public override string DoorLock
        {
            get
            {
                return "Cerradura";
            }
        }

        public override string DoorLocks
        {
            get
            {
                return "Cerraduras";
            }
        }

        public override string DuplicatedEntryCode
        {
            get
            {
                // Like the English version, this has no placeholder and needs no formatting.
                return "El código de entrada elegido ya se encuentra en uso, por favor selecciona uno distinto.";
            }
        }

        public override string DuplicatedEntryCodeUsedBy
        {
            get
            {
                // Keeps the same single {0} inside quotes as the English text, so one formatting
                // call with the user's name serves both languages. A translation with an extra {1}
                // would make that same call throw FormatException.
                return "El código de entrada está en uso por '{0}', por favor selecciona uno distinto.";
            }
        }

        public override string End
        {
            get
            {
                return "Fin";
            }
        }

        public override string EnrollmentOK_EnterDeviceName
        {
            get
            {
                // The \r\n breaks match the English string, so the message keeps the same three
                // lines in both languages.
                return "Felicitaciones!\r\nLa cerradura se enrroló correctamente.\r\nPor favor ingresa el nombre que deseas darle a la misma.";
            }
        }

        public override string EnterAValidDoorlockName
        {
            get
            {
                return "Debes ingresar un nombre para esta cerradura.";
            }
        }

        public override string ExistingAccessUserControl
        {
            get
            {
                return "Este usuario ya existe, por favor utiliza un nombre diferente.";
            }
        }

        public override string ExistingGuestAccountExplanation
        {
            get
            {
                return "Selecciona un invitado existente para configurar el control de accesos que tendrá para controlar tus cerraduras.";
            }
        }

        public override string ExistingGuestAccountTitle
        {
            get
            {
                return "Invitado existente";
            }
        }

        public override string InfoViewTextForDoorlocks
        {
            get
            {
                // The escaped quotes show "+" literally, matching the English text.
                return "Toca en \"+\" para seleccionar las cerraduras que deseas a configurar.";
            }
        }

        public override string MasterAccessControlUserAccount
        {
            get
            {
                return "Esta es tu cuenta de control de acceso";
            }
        }

        public override string MasterAccessControlUserAccountAllDoorlocks
        {
            get
            {
                return "Posees acceso sobre todas tus cerraduras.";
            }
        }

        public override string Name
        {
            get
            {
                return "Nombre";
            }
        }

        public override string NewGuestAccountExplanation
        {
            get
            {
                return "Crea un nuevo invitado y configura el control de accesos que tendrá para controlar tus cerraduras.";
            }
        }

        public override string NewGuestAccountTitle
        {
            get
            {
                return "Crear Usuario con Acceso a la App";
            }
        }

        public override string NoDoorlocksForThisUser
        {
            get
            {
                return "Sin cerraduras asignadas para este usuario.";
            }
        }

        public override string PromptDeleteDoorlockForAccessControlUser
        {
            get
            {
                // Uses one {0} for the user's name, the same argument count as the English
                // version.
                return "El usuario '{0}' se quedará sin permisos de control de acceso sobre esta cerradura. ¿Deseas continuar?";
            }
        }

        public override string PromptEnterEntryCode
        {
            get
            {
                // States the same 4-to-8 character range as the English text, and must be kept in
                // step with it.
                return "Debes ingresar un código de acceso válido (entre 4 y 8 caracteres).";
            }
        }

        public override string PromptEnterName
        {
            get
            {
                return "Debes ingresar un nombre.";
            }
        }

        public override string Scheduled
        {
            get
            {
                return "Programado";
            }
        }

        public override string SelectDoorlocksToConfigure
        {
            get
            {
                return "Selecciona las cerraduras que deseas configurar.";
            }
        }

        public override string SelectExistingGuestAccountInformation
        {
            get
            {
                return "Selecciona el invitado a quién deseas darle acceso.";
            }
        }

        public override string SimpleUserExplanation
        {
            get
            {
                return "Estos usuarios no necesitan utilizar la App para controlar los equipos. Sólo podrán controlar las cerraduras manualmente mediante el Código de Acceso.";
            }
        }

        public override string SimpleUserTitle
        {
            get
            {
                return "Crear Solo Clave de Usuario";
            }
        }

        public override string Start
        {
            get
            {
                return "Inicio";
            }
        }

        public override string Temporary
        {
            get
            {
                return "Temporal";
            }
        }

        public override string TemporaryTitle
        {
            get
            {
                return "Selecciona la cantidad de días:";
            }
        }

        public override string TimeRange
        {
            get
            {
                return "Rango horario";
            }
        }

        public override string UserSelectionTitle
        {
            get
            {
                return "Selecciona el tipo de usuario para configurar el control de acceso.";
            }
        }

        public override string YouAreManagingAccessControlUsersForTheHomes
        {
            get
            {
                return "Estás administrando el control de acceso de tus hogares.";
            }
        }

        public override string ChangesMayTakeMinutesToBeReflectedInYourDoorlocks
        {
            get
            {
                return "Los cambios que realice aquí pueden demorar unos minutos hasta reflejarse en sus cerraduras.";
            }
        }

        public override string ThisIsYourEntryCodeForAllDoorlocks
        {
            get
            {
                return "Este es tu código de entrada para todas tus cerraduras. No puede ser igual al código maestro de las mismas.";
            }
        }

        public override string EndDateMustBeGreaterThanStartDate
        {
            get
            {
                return "La fecha de fin no puede ser anterior a la fecha de inicio.";
            }
        }
    }
}
