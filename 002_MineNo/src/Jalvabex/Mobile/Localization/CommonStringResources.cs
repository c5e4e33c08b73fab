/*
 * Defines the general texts shared across the app's screens and gives two languages for them.
 * CommonStringResources declares each text as an abstract get-only property.
 * CommonStringResources_EN and CommonStringResources_ES_AR override all of them with getters that
 * return literals, so neither class holds state or depends on call order. Callers read the texts
 * through the base type, so the chosen subclass alone decides the language. Texts with {0} are
 * composite-format templates that a caller fills before display, and some labels are shortened,
 * such as the two-letter day names and abbreviated device settings.
 */
using System;

namespace Jalvabex.Mobile.Localization
{
	/// <summary>
	/// Every member is abstract, so a new property here makes each concrete subclass fail to build
	/// until it adds an override. A removed property breaks any override left behind. This is what
	/// keeps the language classes aligned member for member.
	/// </summary>
	public abstract class CommonStringResources
	{
		#region properties

		/// <summary>
		/// Ok, OkGotIt and GotIt are three separate button texts. An implementation has to supply
		/// each one, and none falls back to another.
		/// </summary>
		public abstract string Ok
		{
			get;
		}

		public abstract string OkGotIt
		{
			get;
		}

		public abstract string Apply
		{
			get;
		}

		public abstract string Cancel
		{
			get;
		}
		public abstract string Retry
		{
			get;
		}

		public abstract string Confirm
		{
			get;
		}

		public abstract string Continue
		{
			get;
		}

		public abstract string Finish
		{
			get;
		}

		public abstract string GotIt
		{
			get;
		}

		public abstract string Yes
		{
			get;
		}

		public abstract string No
		{
			get;
		}

		public abstract string Firstname
		{
			get;
		}

		public abstract string Lastname
		{
			get;
		}

		public abstract string Email
		{
			get;
		}

		public abstract string Password
		{
			get;
		}

        public abstract string ConfirmPassword
		{
			get;
		}

		public abstract string Language
		{
			get;
		}

		/// <summary>
		/// PleaseWait and CloudErrorOperation are complete sentences with no slot, so they carry no
		/// detail about what is running or what failed.
		/// </summary>
		public abstract string PleaseWait
		{
			get;
		}

		public abstract string CloudErrorOperation
		{
			get;
		}

		public abstract string InvalidEmail
		{
			get;
		}

		/// <summary>
		/// The implementations below write a 5-character minimum into this text, but the rule
		/// itself is not checked in this file.
		/// </summary>
		public abstract string InvalidPassword
		{
			get;
		}

        /// <summary>
        /// Text for a password whose confirmation differs; the comparison itself is not made here.
        /// </summary>
        public abstract string InvalidPasswordAndConfirmation
        {
            get;
        }

		#region main menu

		/// <summary>
		/// The main-menu labels come in singular and plural pairs, such as Home and Homes or Device
		/// and Devices, and each pair needs both overrides.
		/// </summary>
		public abstract string Start
		{
			get;
		}

		public abstract string MyAccount
		{
			get;
		}

		public abstract string Home
		{
			get;
		}

		public abstract string Homes
		{
			get;
		}

		/// <summary>
		/// Group is what users read as a room: EN returns "Room" and ES_AR returns "Ambiente". So
		/// the word group does not reach the screen in either language.
		/// </summary>
		public abstract string Group
		{
			get;
		}

		public abstract string Groups
		{
			get;
		}

		public abstract string Device
		{
			get;
		}

		public abstract string Devices
		{
			get;
		}

		public abstract string Scene
		{
			get;
		}

		public abstract string Scenes
		{
			get;
		}

		public abstract string Guest
		{
			get;
		}

		public abstract string Guests
		{
			get;
		}

		/// <summary>
		/// The text differs from the member name: EN shows "User Administration" for AccessControl.
		/// </summary>
		public abstract string AccessControl
		{
			get;
		}

		public abstract string Alarm
		{
			get;
		}

		#endregion

		#region generic operations

		/// <summary>
		/// Enable and Disable are verb labels, separate from the On and Off words declared further
		/// down.
		/// </summary>
		public abstract string Enable
		{
			get;
		}

		public abstract string Disable
		{
			get;
		}

        public abstract string ConfirmOperation
        {
            get;
        }

        /// <summary>
        /// Both prompts are templates with one {0} slot for the item's name, filled by a formatting
        /// call such as string.Format.
        /// </summary>
        public abstract string PromptDeleteItem
        {
            get;
        }

        public abstract string PromptEditNameItem
        {
            get;
        }

        #endregion

		#region account settings

		/// <summary>
		/// Section titles for account settings; implementations return short nouns such as
		/// "Security" or "Seguridad".
		/// </summary>
		public abstract string BasicInformation
		{
			get;
		}

		public abstract string MyData
		{
			get;
		}

		public abstract string Location
		{
			get;
		}

		public abstract string Security
		{
			get;
		}

		public abstract string Notification
		{
			get;
		}

        /// <summary>
        /// TimeZone is a short label and TimeZoneExplanation a full instruction sentence, and every
        /// subclass must supply both.
        /// </summary>
        public abstract string TimeZone
        {
            get;
        }

        public abstract string TimeZoneExplanation
        {
            get;
        }

        #endregion

        /// <summary>
        /// Each validation message names only the field, so deciding when a first or last name
        /// counts as invalid is left to the caller.
        /// </summary>
        public abstract string InvalidFirstname
		{
			get;
		}

		public abstract string InvalidLastname
		{
			get;
		}

		/// <summary>
		/// Uses the room wording of Group, so the EN text reads "at least one room".
		/// </summary>
		public abstract string MustSelectAtLeastOneGroup
		{
			get;
		}

		public abstract string Smartphone
		{
			get;
		}

		public abstract string Tablet
		{
			get;
		}

		/// <summary>
		/// A template with one {0} slot for a first name. The EN text formatted with "Guest" reads
		/// "Hello Guest".
		/// </summary>
		public abstract string HelloFirstName
		{
			get;
		}

		public abstract string NewHomePlaceholder
		{
			get;
		}

		public abstract string NewGroupPlaceholder
		{
			get;
		}

		#region devices

		/// <summary>
		/// Short labels for device settings. Implementations may abbreviate them, as EN does with
		/// "Horiz." and ES_AR with "Deshum.", so text length varies by language.
		/// </summary>
		public abstract string On
		{
			get;
		}

		public abstract string Off
		{
			get;
		}

		public abstract string Heat
		{
			get;
		}

		public abstract string Cool
		{
			get;
		}

		public abstract string Dry
		{
			get;
		}

		public abstract string Fan
		{
			get;
		}

		public abstract string Auto
		{
			get;
		}

		public abstract string Horizontal
		{
			get;
		}

		public abstract string Vertical
		{
			get;
		}

		public abstract string Turbo
		{
			get;
		}

		public abstract string Low
		{
			get;
		}

		public abstract string Middle
		{
			get;
		}

		public abstract string High
		{
			get;
		}

		#endregion

		/// <summary>
		/// Welcome, DoYouWantToTryAgain and Or are standalone texts with no slot. Or is a single
		/// word: "Or" in EN and "O" in ES_AR.
		/// </summary>
		public abstract string Welcome
		{
			get;
		}

		public abstract string DoYouWantToTryAgain
		{
			get;
		}

		public abstract string Or
		{
			get;
		}

		#region days

		/// <summary>
		/// Short day names, declared Monday first. Both implementations below return two letters
		/// for each day.
		/// </summary>
		public abstract string MondayShort
		{
			get;
		}

		public abstract string TuesdayShort
		{
			get;
		}

		public abstract string WednesdayShort
		{
			get;
		}

		public abstract string ThursdayShort
		{
			get;
		}

		public abstract string FridayShort
		{
			get;
		}

		public abstract string SaturdayShort
		{
			get;
		}

		public abstract string SundayShort
		{
			get;
		}

        #endregion

        /// <summary>
        /// Pairs with the day names above: it is the message for a selection where no day is
        /// picked.
        /// </summary>
        public abstract string MustSelectAtLeastOneDay
        {
            get;
        }

        /// <summary>
        /// EntryCode is a short field label; the access-control page classes carry their own longer
        /// messages about entry codes.
        /// </summary>
        public abstract string EntryCode
        {
            get;
        }

		#endregion
	}

    /// <summary>
    /// English implementation. Every getter returns a literal, so instances are interchangeable and
    /// hold nothing to reset when the language changes.
    /// </summary>
    public class CommonStringResources_EN : CommonStringResources
	{
        #region properties
        public override string Apply
        {
            get
            {
                return "Apply";
            }
        }

        public override string Cancel
        {
            get
            {
                return "Cancel";
            }
        }
        
        public override string Continue
        {
            get
            {
                return "Continue";
            }
        }

        public override string Confirm
        {
            get
            {
                return "Confirm";
            }
        }

        public override string Finish
        {
            get
            {
                return "Finish";
            }
        }

        public override string GotIt
        {
            get
            {
                return "Got it!";
            }
        }

        /// <summary>
        /// The EN button text is upper-case "OK", while ES_AR returns "Ok".
        /// </summary>
        public override string Ok
		{
			get
			{
				return "OK";
			}
		}

		public override string OkGotIt
		{
			get
			{
				return "Ok, got it!";
			}
		}

		public override string Welcome
		{
			get
			{
				return "Welcome";
			}
		}

		public override string Yes
		{
			get
			{
				return "Yes";
			}
		}

		public override string No
		{
			get
			{
				return "No";
			}
		}

		public override string Firstname
		{
			get
			{
				return "First name";
			}
		}

		public override string Lastname
		{
			get
			{
				return "Last name";
			}
		}

		public override string Email
		{
			get
			{
				return "Email";
			}
		}

		public override string Password
		{
			get
			{
				return "Password";
			}
		}

        public override string ConfirmPassword
        {
            get
            {
                return "Confirm password";
            }
        }

        public override string Language
        {
            get
            {
                return "Language";
            }
        }

        public override string PleaseWait
        {
            get
            {
				return "Please wait...";
            }
        }

        public override string CloudErrorOperation
        {
            get
            {
				// One message covers any failed operation and always points to the Internet
				// connection, whatever the cause.
				return "An error ocurred executing this operation. Please check your Internet connection and try again.";
            }
        }

        public override string Retry
        {
            get
            {
                return "Retry";
            }
        }

        public override string InvalidEmail
        {
            get
            {
				return "You must enter a valid email.";
            }
        }

        public override string InvalidPassword
        {
            get
            {
				// The 5 in this text also appears in the ES_AR text, so changing the password
				// length rule means editing both sentences.
				return "You must enter a valid password (at least 5 characters).";
            }
        }

        public override string InvalidPasswordAndConfirmation
        {
            get
            {
                return "The password and its confirmation must match.";
            }
        }

        #region main menu

        public override string Start
        {
			get
			{
				return "Start";
			}
        }

        public override string MyAccount
        {
            get
            {
				return "My account";
            }
        }

        public override string Home
        {
			get
			{
				return "Home";
			}
        }

		public override string Homes
        {
            get
            {
				return "Homes";
            }
        }

		public override string Group
		{
			get
			{
				// Group and Groups return "Room" and "Rooms", not a word for group.
				return "Room";
			}
		}

		public override string Groups
		{
			get
			{
				return "Rooms";
			}
		}

		public override string Device
		{
			get
			{
				return "Device";
			}
		}

		public override string Devices
		{
			get
			{
				return "Devices";
			}
		}

		public override string Scene
		{
			get
			{
				return "Scene";
			}
		}

		public override string Scenes
		{
			get
			{
				return "Scenes";
			}
		}

		public override string Guest
		{
			get
			{
				return "Guest";
			}
		}

		public override string Guests
		{
			get
			{
				return "Guests";
			}
		}

		public override string AccessControl
        {
            get
            {
				// The menu label for AccessControl reads "User Administration".
				return "User Administration";
            }
        }

		public override string Alarm
		{
			get
			{
				return "Alarm";
			}
		}

		public override string ConfirmOperation
		{
			get
			{
				return "Confirm the operation";
			}
		}

		public override string PromptDeleteItem
        {
            get
            {
				// The escaped quotes wrap the name: string.Format(text, "Kitchen") gives: Are you
				// sure you want to delete: "Kitchen"?
				return "Are you sure you want to delete: \"{0}\"?";
            }
        }
		
        public override string PromptEditNameItem
        {
            get
            {
                // Same pattern as PromptDeleteItem, with "edit" in place of "delete".
                return "Are you sure you want to edit: \"{0}\"?";
            }
        }

		#endregion

		#region generic operations

		public override string Enable
		{
			get
			{
				return "Enable";
			}
		}

		public override string Disable
		{
			get
			{
				return "Disable";
			}
		}

		#endregion

		#region account settings

		public override string BasicInformation
		{
			get
			{
				return "Basic data";
			}
		}

		public override string MyData
		{
			get
			{
				return "My data";
			}
		}

		public override string Location
		{
			get
			{
				return "Location";
			}
		}

		public override string Security
		{
			get
			{
				return "Security";
			}
		}

		public override string Notification
		{
			get
			{
				return "Notification";
			}
		}

        public override string TimeZone
        {
            get
            {
                return "Time zone";
            }
        }

        public override string TimeZoneExplanation
        {
            get
            {
                return "Select the time zone of your home.";
            }
        }

        #endregion

        public override string InvalidFirstname
		{
			get
			{
				return "You must enter a first name.";
			}
		}

		public override string InvalidLastname
		{
			get
			{
				return "You must enter a last name.";
			}
		}

		public override string MustSelectAtLeastOneGroup
		{
			get
			{
				return "You must select at least one room.";
			}
		}

		public override string Smartphone
		{
			get
			{
				return "Smartphone";
			}
		}

		public override string Tablet
		{
			get
			{
				return "Tablet";
			}
		}

		public override string HelloFirstName
        {
            get
            {
				return "Hello {0}";
            }
        }

		public override string NewHomePlaceholder
		{
			get
			{
				return "Your new home's name";
			}
		}

		public override string NewGroupPlaceholder
		{
			get
			{
				return "Your new room's name";
			}
		}

		#region devices

		public override string On
		{
			get
			{
				// On and Off are the plain state words; ES_AR uses the longer "Encendido" and
				// "Apagado".
				return "On";
			}
		}

		public override string Off
		{
			get
			{
				return "Off";
			}
		}

		public override string Heat
		{
			get
			{
				return "Heat";
			}
		}

		public override string Cool
		{
			get
			{
				return "Cool";
			}
		}

		public override string Dry
		{
			get
			{
				return "Dry";
			}
		}

		public override string Fan
		{
			get
			{
				return "Fan";
			}
		}

		public override string Auto
		{
			get
			{
				return "Auto";
			}
		}

		/// <summary>
		/// Horizontal and Vertical are abbreviated to "Horiz." and "Vert.", and ES_AR uses the same
		/// two strings.
		/// </summary>
		public override string Horizontal
		{
			get
			{
				return "Horiz.";
			}
		}

		public override string Vertical
		{
			get
			{
				return "Vert.";
			}
		}

		public override string Turbo
		{
			get
			{
				return "Turbo";
			}
		}
		
		public override string Low
		{
			get
			{
				return "Low";
			}
		}

		/// <summary>
		/// Middle returns the shorter "Mid", while Low and High keep their full words.
		/// </summary>
		public override string Middle
		{
			get
			{
				return "Mid";
			}
		}

		public override string High
		{
			get
			{
				return "High";
			}
		}

		#endregion

		public override string DoYouWantToTryAgain
        {
            get
            {
				return "Do you want to try again?";
            }
        }

		public override string Or
        {
            get
            {
				return "Or";
            }
        }

		#region days

		/// <summary>
		/// Two-letter English forms, from "Mo" to "Su".
		/// </summary>
		public override string MondayShort
		{
			get
			{
				return "Mo";
			}
		}

		public override string TuesdayShort
		{
			get
			{
				return "Tu";
			}
		}

		public override string WednesdayShort
		{
			get
			{
				return "We";
			}
		}

		public override string ThursdayShort
		{
			get
			{
				return "Th";
			}
		}

		public override string FridayShort
		{
			get
			{
				return "Fr";
			}
		}

		public override string SaturdayShort
		{
			get
			{
				return "Sa";
			}
		}

		public override string SundayShort
		{
			get
			{
				return "Su";
			}
		}

		#endregion

		public override string MustSelectAtLeastOneDay
        {
            get
            {
				return "You must select at least one day.";
            }
        }

        public override string EntryCode
        {
            get
            {
				// Reads "Entry code" in sentence case, like the other English field labels such as
				// "First name".
				return "Entry code";
            }
        }

		#endregion
	}

    /// <summary>
    /// Spanish implementation under the ES_AR name. It overrides the same members as the English
    /// class, partly in a different order and region layout, which has no effect on which override
    /// runs.
    /// </summary>
    public class CommonStringResources_ES_AR : CommonStringResources
	{
        #region properties
        public override string Apply
        {
            get
            {
                return "Aplicar";
            }
        }

        public override string Cancel
        {
            get
            {
                return "Cancelar";
            }
        }

		public override string Continue
		{
			get
			{
				return "Continuar";
			}
		}

        public override string Confirm
        {
            get
            {
                return "Confirmar";
            }
        }

        public override string Finish
        {
            get
            {
                return "Terminar";
            }
        }

        public override string GotIt
        {
            get
            {
                return "¡Entendido!";
            }
        }

        public override string Ok
		{
			get
			{
				return "Ok";
			}
		}

		public override string OkGotIt
		{
			get
			{
				return "Ok, entendido!";
			}
		}

		public override string Welcome
		{
			get
			{
				return "Bienvenido";
			}
		}

		public override string Yes
		{
			get
			{
				// Written with an accent; "Si" without it is a different word in Spanish.
				return "Sí";
			}
		}

		public override string No
		{
			get
			{
				return "No";
			}
		}

		public override string Firstname
		{
			get
			{
				return "Nombre";
			}
		}

		public override string Lastname
		{
			get
			{
				return "Apellido";
			}
		}

		public override string Email
		{
			get
			{
				// Stays "Email" in this language as well.
				return "Email";
			}
		}

		public override string Password
		{
			get
			{
				return "Contraseña";
			}
		}

        public override string ConfirmPassword
        {
            get
            {
                return "Confirmar contraseña";
            }
        }

        public override string Language
        {
            get
            {
                return "Idioma";
            }
        }

        public override string PleaseWait
        {
            get
            {
				// A polite request ending in three literal dots, the counterpart of the English
				// "Please wait...".
				return "Espera por favor...";
            }
        }

        public override string CloudErrorOperation
        {
            get
            {
				// Same meaning as the English CloudErrorOperation, with no slot for detail.
				return "Ha ocurrido un error realizando esta operación. Por favor revisa tu conexión a Internet e intenta nuevamente.";
            }
        }

        public override string Retry
        {
            get
            {
                return "Reintentar";
            }
        }

        public override string InvalidEmail
        {
            get
            {
				return "Debes ingresar un email válido.";
            }
        }

        public override string InvalidPassword
        {
            get
            {
				// Repeats the 5-character minimum of the English text.
				return "Debes ingresar una contraseña válida (al menos 5 caracteres).";
            }
        }

        public override string InvalidPasswordAndConfirmation
        {
            get
            {
                return "La contraseña y su confirmación deben coincidir.";
            }
        }

        #region main menu

        public override string Start
        {
			get
			{
				// Start reads "Comenzar", a verb, while the English class returns "Start".
				return "Comenzar";
			}
        }

        public override string MyAccount
        {
            get
            {
                return "Mi cuenta";
            }
        }

        public override string Home
        {
			get
			{
				return "Hogar";
			}
        }

		public override string Homes
        {
            get
            {
				return "Hogares";
            }
        }

		public override string Group
		{
			get
			{
				// Group and Groups read "Ambiente" and "Ambientes", the words this language uses
				// where English shows "Room" and "Rooms".
				return "Ambiente";
			}
		}

		public override string Groups
		{
			get
			{
				return "Ambientes";
			}
		}

		public override string Device
		{
			get
			{
				return "Dispositivo";
			}
		}

		public override string Devices
		{
			get
			{
				return "Dispositivos";
			}
		}

		public override string Scene
		{
			get
			{
				return "Escena";
			}
		}

		public override string Scenes
		{
			get
			{
				return "Escenas";
			}
		}

		public override string Guest
		{
			get
			{
				return "Invitado";
			}
		}

		public override string Guests
		{
			get
			{
				return "Invitados";
			}
		}

		public override string AccessControl
        {
            get
            {
				// AccessControl reads "Administración de Usuarios", the counterpart of the English
				// "User Administration".
				return "Administración de Usuarios";
            }
        }

		public override string Alarm
		{
			get
			{
				return "Alarma";
			}
		}

		#endregion

		public override string ConfirmOperation
		{
			get
			{
				return "Confirme la operación";
			}
		}

		public override string PromptDeleteItem
        {
            get
            {
				// The opening ¿ and closing ? surround the whole question. string.Format(text,
				// "Cocina") gives: ¿Estás seguro de que quieres eliminar: "Cocina"?
				return "¿Estás seguro de que quieres eliminar: \"{0}\"?";
            }
        }

        public override string PromptEditNameItem
        {
            get
            {
                return "¿Estás seguro de que quieres editar: \"{0}\"?";
            }
        }

		#region generic operations

		public override string Enable
		{
			get
			{
				return "Habilitar";
			}
		}

		public override string Disable
		{
			get
			{
				return "Deshabilitar";
			}
		}

		#endregion

		#region account settings

		public override string BasicInformation
		{
			get
			{
				return "Datos básicos";
			}
		}

		public override string MyData
		{
			get
			{
				return "Mis datos";
			}
		}

		public override string Location
		{
			get
			{
				return "Ubicación";
			}
		}

		public override string Security
		{
			get
			{
				return "Seguridad";
			}
		}

		public override string Notification
		{
			get
			{
				return "Notificación";
			}
		}

        public override string TimeZone
        {
            get
            {
                return "Zona horaria";
            }
        }

        public override string TimeZoneExplanation
        {
            get
            {
                return "Seleccione la zona horaria de tu hogar.";
            }
        }

        #endregion

        public override string InvalidFirstname
		{
			get
			{
				return "Debes ingresar un nombre.";
			}
		}

		public override string InvalidLastname
		{
			get
			{
				return "Debes ingresar un apellido.";
			}
		}

		public override string MustSelectAtLeastOneGroup
		{
			get
			{
				// Uses "ambiente" for the room group, matching Group.
				return "Debes seleccionar al menos un ambiente.";
			}
		}

		public override string Smartphone
		{
			get
			{
				// Smartphone is rendered as "Teléfono", while Tablet keeps the same word as in
				// English.
				return "Teléfono";
			}
		}

		public override string Tablet
		{
			get
			{
				return "Tablet";
			}
		}

		public override string HelloFirstName
        {
            get
            {
				// string.Format(HelloFirstName, "Guest") gives "Hola Guest", with nothing after
				// the name.
				return "Hola {0}";
            }
        }

		public override string NewHomePlaceholder
		{
			get
			{
				return "Nombre de tu nuevo hogar";
			}
		}

		public override string NewGroupPlaceholder
		{
			get
			{
				return "Nombre de tu nuevo ambiente";
			}
		}

		#region devices

		public override string On
		{
			get
			{
				return "Encendido";
			}
		}

		public override string Off
		{
			get
			{
				return "Apagado";
			}
		}

		public override string Heat
		{
			get
			{
				return "Calor";
			}
		}

		public override string Cool
		{
			get
			{
				return "Frío";
			}
		}

		public override string Dry
		{
			get
			{
				// Dry and Fan are abbreviated to "Deshum." and "Vent.", while English keeps the
				// full words "Dry" and "Fan".
				return "Deshum.";
			}
		}

		public override string Fan
		{
			get
			{
				return "Vent.";
			}
		}

		public override string Auto
		{
			get
			{
				return "Auto";
			}
		}

		public override string Horizontal
		{
			get
			{
				return "Horiz.";
			}
		}

		public override string Vertical
		{
			get
			{
				return "Vert.";
			}
		}

		public override string Turbo
		{
			get
			{
				return "Turbo";
			}
		}
		
		/// <summary>
		/// Low, Middle and High read "Bajo", "Medio" and "Alto" as full words, while English
		/// shortens Middle to "Mid".
		/// </summary>
		public override string Low
		{
			get
			{
				return "Bajo";
			}
		}

		public override string Middle
		{
			get
			{
				return "Medio";
			}
		}

		public override string High
		{
			get
			{
				return "Alto";
			}
		}

		#endregion

		public override string DoYouWantToTryAgain
        {
            get
            {
				// Written with both ¿ and ?, unlike the English question, which only ends in one.
				return "¿Deseas intentarlo nuevamente?";
            }
        }

		public override string Or
        {
            get
            {
				// Or is the single letter "O".
				return "O";
            }
        }

		#region días

		public override string MondayShort
		{
			get
			{
				// Monday is "Lu" and Sunday "Do". The two-letter forms differ from English except
				// for Saturday, which is "Sa" in both.
				return "Lu";
			}
		}

		public override string TuesdayShort
		{
			get
			{
				return "Ma";
			}
		}

		public override string WednesdayShort
		{
			get
			{
				return "Mi";
			}
		}

		public override string ThursdayShort
		{
			get
			{
				return "Ju";
			}
		}

		public override string FridayShort
		{
			get
			{
				return "Vi";
			}
		}

		public override string SaturdayShort
		{
			get
			{
				return "Sa";
			}
		}

		public override string SundayShort
		{
			get
			{
				return "Do";
			}
		}

		#endregion

		public override string MustSelectAtLeastOneDay
        {
            get
            {
				// Counterpart of the English MustSelectAtLeastOneDay, also with no slot.
				return "Debes seleccionar al menos un día.";
            }
        }

        public override string EntryCode
        {
            get
            {
				// Reads "Código de acceso", the label for the entry-code field in this language.
				return "Código de acceso";
            }
        }

		#endregion
	}
}
