/*
 * Supplies the Spanish text, under the ES_LA name, for the access-control users screens. Each
 * property overrides a member of AccessControlUsersPageStringResources and returns one string
 * literal. The class has no fields, so every instance returns the same text and the order of calls
 * does not matter. Code that holds a base-type reference gets these strings once this subclass has
 * been chosen for the language. Two texts contain a {0} slot that must go through a formatting
 * call, and one spans several lines through embedded \r\n breaks.
 */
namespace Jalvabex.Mobile.Localization
{
	/// <summary>
	/// If the base class declares a new abstract property, this class stops compiling until it
	/// overrides it, which keeps each language class complete. An override here also fails to
	/// compile once its base member is removed.
	/// </summary>
	public class AccessControlUsersPageStringResources_ES_LA : AccessControlUsersPageStringResources
	{
        #region properties
        /// <summary>
        /// Empty-list text with no placeholder: it only says there are no users to add, so it can
        /// be displayed unchanged.
        /// </summary>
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

        /// <summary>
        /// Always is the short label and AlwaysTitle the fuller sentence for unlimited access.
        /// Temporary and TemporaryTitle below are paired the same way, while Scheduled has only a
        /// label.
        /// </summary>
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

        /// <summary>
        /// Singular and plural are separate members. A caller picking by count would show
        /// "Cerradura" for one lock and "Cerraduras" for two.
        /// </summary>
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

        /// <summary>
        /// Unlike DuplicatedEntryCodeUsedBy, this text has no placeholder, so it can be shown
        /// without supplying a name.
        /// </summary>
        public override string DuplicatedEntryCode
        {
            get
            {
                return "El código de entrada elegido ya se encuentra en uso, por favor selecciona uno distinto.";
            }
        }

        public override string DuplicatedEntryCodeUsedBy
        {
            get
            {
                // {0} is a composite-format slot, and the single quotes around it are literal
                // text. string.Format(text, "Guest 1") gives "El código de entrada está en uso por
                // 'Guest 1', ...". If it is shown unformatted, the user sees {0} itself.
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
                // Each \r\n starts a new line, so the message shows as three lines: the greeting,
                // the enrollment result and the request for a name.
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
                // The backslash escapes make the double quotes part of the text, so the user sees
                // the plus sign inside quotes.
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
                return "Crear Usuario con Acceso al App";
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
                // Uses the same {0} slot as DuplicatedEntryCodeUsedBy. With "Guest 1" the message
                // begins "El usuario 'Guest 1' se quedará sin permisos...".
                return "El usuario '{0}' se quedará sin permisos de control de acceso sobre esta cerradura. ¿Deseas continuar?";
            }
        }

        public override string PromptEnterEntryCode
        {
            get
            {
                // The 4 to 8 character range exists only as words in this text, and nothing in
                // this class checks a code against it. A change to the allowed length also means
                // editing this message and the matching Portuguese text.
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
                // SimpleUserExplanation pairs with SimpleUserTitle, and NewGuestAccountExplanation
                // pairs with NewGuestAccountTitle. Each pair gives a title and a longer
                // explanation for one kind of user.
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
                // Ends with a colon and holds no number; the count of days is not part of this
                // string.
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
				// States that the entry code may not equal the locks' master code. The property
				// only returns text and compares nothing.
				return "Este es tu código de entrada para todas tus cerraduras. No puede ser igual al código maestro de las mismas.";
			}
		}

		public override string EndDateMustBeGreaterThanStartDate
		{
			get
			{
				// Has no slot for either date, so the message reads the same whichever dates were
				// entered.
				return "La fecha de fin no puede ser anterior a la fecha de inicio.";
			}
		}

		#endregion
	}
}
