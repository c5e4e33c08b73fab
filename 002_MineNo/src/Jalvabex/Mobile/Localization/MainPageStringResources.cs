/*
 * Supplies the short labels and status messages for the main home screen and its settings page in
 * four languages. The abstract base declares each message as a read-only string property, and four
 * language subclasses override each one with a fixed literal. Code typed against the base gets the
 * chosen language's text without knowing which subclass it holds. None of these messages has a {0}
 * placeholder, so each can be displayed as returned, and one contains a \r\n line break.
 */
namespace Jalvabex.Mobile.Localization
{
	/// <summary>
	/// A non-abstract class that omits an abstract member does not compile, so a member added here
	/// forces an override in every language subclass below.
	/// </summary>
	public abstract class MainPageStringResources
	{
		// home page
		public abstract string Settings { get; }
		public abstract string Options { get; }
		public abstract string YouAreOwner { get; }
		public abstract string YouAreGuest { get; }
		/// <summary>
		/// The wait message and the two status messages after it are complete sentences with no
		/// slots. They say nothing about which command or which access was involved.
		/// </summary>
		public abstract string RunningCommandPleaseWait { get; }
		public abstract string LastCommandNotApplied { get; }
		public abstract string AccessNotAllowed { get; }
		/// <summary>
		/// Two-line text: \r\n separates the statement that no device is registered from the
		/// instruction to tap the button below.
		/// </summary>
		public abstract string NoDevicesRegisteredYet { get; }
		public abstract string YouHaveNewNotifications { get; }
		public abstract string AsGuestCannotAddDevices { get; }
		public abstract string NotFunctionalOfflineEndpoint { get; }

		// settings page
		public abstract string About { get; }
		public abstract string Help { get; }
	}

	/// <summary>
	/// English labels. Each getter returns a constant literal and the class holds no state, so any
	/// instance is interchangeable with another.
	/// </summary>
	public class MainPageStringResources_EN: MainPageStringResources
	{
		// home page
		public override string Settings { get { return "Settings"; } }
		public override string Options { get { return "Options"; } }
		public override string YouAreOwner { get { return "You are the owner"; } }
		public override string YouAreGuest { get { return "You are a guest"; } }
		public override string RunningCommandPleaseWait { get { return "Please wait..."; } }
		public override string LastCommandNotApplied { get { return "Last command not applied."; } }
		public override string AccessNotAllowed { get { return "Access not allowed."; } }
		public override string NoDevicesRegisteredYet { get { return "You don't have any device registered yet.\r\nPlease tap on the button below to start registering your devices."; } }
		public override string YouHaveNewNotifications { get { return "You have new notifications."; } }
		public override string AsGuestCannotAddDevices { get { return "As a guest, you can not add devices to this home."; } }
		public override string NotFunctionalOfflineEndpoint { get { return "Offline."; } }

		// settings page
		public override string About { get { return "About"; } }
		public override string Help { get { return "Help"; } }
	}

	/// <summary>
	/// Spanish labels for ES_AR, identical literal for literal to the ES_LA class that follows.
	/// Edit both when the wording should stay shared.
	/// </summary>
	public class MainPageStringResources_ES_AR: MainPageStringResources
	{
		// home page
		public override string Settings { get { return "Ajustes"; } }
		public override string Options { get { return "Opciones"; } }
		public override string YouAreOwner { get { return "Eres el dueño"; } }
		public override string YouAreGuest { get { return "Eres invitado"; } }
		public override string RunningCommandPleaseWait { get { return "Espere por favor..."; } }
		public override string LastCommandNotApplied { get { return "Ultimo comando no aplicado."; } }
		public override string AccessNotAllowed { get { return "Acceso no permitido."; } }
		public override string NoDevicesRegisteredYet { get { return "Todavía no tienes ningún dispositivo registrado.\r\nPor favor toca el botón a continuación para comenzar a registrar tus dispositivos."; } }
		public override string YouHaveNewNotifications { get { return "Tienes nuevas notificaciones."; } }
		public override string AsGuestCannotAddDevices { get { return "Como eres invitado, no puedes agregar dispositivos a este hogar."; } }
		public override string NotFunctionalOfflineEndpoint { get { return "Fuera de Linea."; } }

		// settings page
		public override string About { get { return "Acerca de"; } }
		public override string Help { get { return "Ayuda"; } }
	}

	/// <summary>
	/// Same Spanish literals as the ES_AR class, kept as a separate subclass.
	/// </summary>
	public class MainPageStringResources_ES_LA: MainPageStringResources
	{
		// home page
		public override string Settings { get { return "Ajustes"; } }
		public override string Options { get { return "Opciones"; } }
		public override string YouAreOwner { get { return "Eres el dueño"; } }
		public override string YouAreGuest { get { return "Eres invitado"; } }
		public override string RunningCommandPleaseWait { get { return "Espere por favor..."; } }
		public override string LastCommandNotApplied { get { return "Ultimo comando no aplicado."; } }
		public override string AccessNotAllowed { get { return "Acceso no permitido."; } }
		public override string NoDevicesRegisteredYet { get { return "Todavía no tienes ningún dispositivo registrado.\r\nPor favor toca el botón a continuación para comenzar a registrar tus dispositivos."; } }
		public override string YouHaveNewNotifications { get { return "Tienes nuevas notificaciones."; } }
		public override string AsGuestCannotAddDevices { get { return "Como eres invitado, no puedes agregar dispositivos a este hogar."; } }
		public override string NotFunctionalOfflineEndpoint { get { return "Fuera de Linea."; } }

		// settings page
		public override string About { get { return "Acerca de"; } }
		public override string Help { get { return "Ayuda"; } }
	}

	/// <summary>
	/// Portuguese labels. The offline status returns the same word as the English class rather than
	/// a separate translation.
	/// </summary>
	public class MainPageStringResources_PT: MainPageStringResources
	{
		// home page
		public override string Settings { get { return "Configurações"; } }
		public override string Options { get { return "Opções"; } }
		public override string YouAreOwner { get { return "Você é o proprietário"; } }
		public override string YouAreGuest { get { return "Você é um convidado"; } }
		public override string RunningCommandPleaseWait { get { return "Por favor, aguarde..."; } }
		public override string LastCommandNotApplied { get { return "Último comando não aplicado."; } }
		public override string AccessNotAllowed { get { return "Acesso não permitido."; } }
		public override string NoDevicesRegisteredYet { get { return "Você ainda não tem nenhum dispositivo registrado.\r\nPor favor, toque no botão abaixo para começar a registrar seus dispositivos."; } }
		public override string YouHaveNewNotifications { get { return "Você tem novas notificações."; } }
		public override string AsGuestCannotAddDevices { get { return "Como convidado, você não pode adicionar dispositivos a esta casa."; } }
		public override string NotFunctionalOfflineEndpoint { get { return "Offline."; } }

		// settings page
		public override string About { get { return "Sobre"; } }
		public override string Help { get { return "Ajuda"; } }
	}
}
