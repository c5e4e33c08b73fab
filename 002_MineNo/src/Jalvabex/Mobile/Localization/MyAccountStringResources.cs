/*
 * Supplies the texts for the account settings, notification setup and change password screens in
 * three languages. The abstract base declares every message as a read-only string property, and
 * the EN, ES_AR and ES_LA subclasses override each one with a fixed literal. Code holding a
 * base-typed reference shows whichever language its subclass provides. The subclasses list their
 * overrides in a different order from the base, which has no effect because overrides bind by
 * name. Only the social-login message has a {0} slot, and two messages contain \r\n line breaks.
 */
namespace Jalvabex.Mobile.Localization
{
	/// <summary>
	/// Each of the three language subclasses must override every abstract member. A new message
	/// added here therefore needs a literal in all of them before the code compiles.
	/// </summary>
	public abstract class MyAccountStringResources
	{
		// settings page
		public abstract string MyAccountSettingsDetails { get; }
		public abstract string Logout { get; }
		/// <summary>
		/// Plain yes/no question text; these classes do not perform the logout themselves.
		/// </summary>
		public abstract string PromptLogout { get; }
		public abstract string DeleteAccount { get; }
		/// <summary>
		/// A deletion prompt split by \r\n into a warning listing what is lost and the confirming
		/// question. It has no slot, so it is shown as returned.
		/// </summary>
		public abstract string PromptDeleteAccount { get; }
		/// <summary>
		/// Result texts for the account deletion, one for success and one for failure. Neither has
		/// a slot for error details.
		/// </summary>
		public abstract string AccountDeletedSuccess { get; }
		public abstract string AccountDeletedError { get; }
		// my account page
		public abstract string ChangePassword { get; }
		/// <summary>
		/// Each NotificationSetup_ label names one notification option. The Weather member's text
		/// speaks of an energy-saving suggestion rather than weather, so when editing, find members
		/// by name, not by the displayed wording.
		/// </summary>
		public abstract string NotificationSetup_GuestInvite { get; }
		public abstract string NotificationSetup_DeviceAlarm { get; }
		public abstract string NotificationSetup_PushNotifications { get; }
		public abstract string NotificationSetup_Weather { get; }
		public abstract string NotificationSetup_Geofencing { get; }
		public abstract string NotificationSetup_LocalNotifications { get; }
		public abstract string NotificationSetup_Maintenance { get; }
		public abstract string NotificationSetup_SendMeAnEmailAsWell { get; }
		/// <summary>
		/// Despite the name, the returned text in every language is a heading for the notification
		/// section, not a sentence completed by a value.
		/// </summary>
		public abstract string NotificationsSendMeWhen { get; }
		// change password page
		public abstract string CurrentPassword { get; }
		public abstract string NewPassword { get; }
		public abstract string NewPasswordConfirmation { get; }
		/// <summary>
		/// States that after a password change the user must log in again with the new credentials.
		/// The success message below repeats this on its second line.
		/// </summary>
		public abstract string LoginAgainAfterChangingThePwd { get; }
		public abstract string WrongCurrentPassword { get; }
		/// <summary>
		/// The member name is spelled as declared, with a lowercase s. Overrides must match it
		/// exactly or they do not compile.
		/// </summary>
		public abstract string PasswordChangedsuccessfully { get; }
		/// <summary>
		/// The only template in this class, with one {0} slot. The English text places it before
		/// "account", the Spanish text after "con".
		/// </summary>
		public abstract string CannotChangeBasicInfoDueToSocialLogin { get; }
		/// <summary>
		/// States that a language change takes effect only after the app is closed and reopened; no
		/// switching logic lives in these classes.
		/// </summary>
		public abstract string LanguageIsUpdatedAfterClosingTheApp { get; }
		public abstract string InternetNotConnected { get; }
	}

	/// <summary>
	/// English texts. Each getter returns a constant literal and the class stores nothing, so one
	/// instance can serve every screen.
	/// </summary>
	public class MyAccountStringResources_EN: MyAccountStringResources
	{
		// settings page
		public override string MyAccountSettingsDetails { get { return "Edit your account details"; } }
		public override string Logout { get { return "Log out"; } }
		public override string PromptLogout { get { return "Are you sure you want to log out?"; } }
		public override string DeleteAccount { get { return "Delete account"; } }
		public override string PromptDeleteAccount { get { return "When you delete your account your homes, devices, scenes and all other information related to your account will be deleted.\r\nAre you sure you want to delete the account?"; } }
		public override string ChangePassword { get { return "Change password"; } }
		public override string NotificationSetup_GuestInvite { get { return "Home invitation notification."; } }
		public override string NotificationSetup_DeviceAlarm { get { return "Device alarms."; } }
		public override string NotificationSetup_PushNotifications { get { return "Enable push notifications"; } }
		public override string NotificationSetup_Weather { get { return "Energy saving suggestion."; } }
		public override string NotificationSetup_Geofencing { get { return "Geofencing alerts."; } }
		public override string NotificationSetup_LocalNotifications { get { return "Enable popup notifications."; } }
		public override string NotificationSetup_Maintenance { get { return "Device maintenance alerts."; } }
		public override string NotificationSetup_SendMeAnEmailAsWell { get { return "Send me an email as well."; } }
		public override string NotificationsSendMeWhen { get { return "Notifications setup"; } }
		public override string CurrentPassword { get { return "Current password"; } }
		public override string NewPassword { get { return "New password"; } }
		public override string NewPasswordConfirmation { get { return "New password confirmation"; } }
		public override string LoginAgainAfterChangingThePwd { get { return "If you change your password you will have to enter again using your new credentials."; } }
		public override string WrongCurrentPassword { get { return "Your current password entered is wrong."; } }
		/// <summary>
		/// Two-line message: \r\n puts the reminder to log in again on its own line, under the
		/// success and wait notice.
		/// </summary>
		public override string PasswordChangedsuccessfully { get { return "Your password was changed successfully. Please wait a few seconds while we update your settings.\r\nRemember you will have to enter again using your new credentials."; } }
		/// <summary>
		/// Formatting with one argument puts it just before " account."; displayed unformatted, the
		/// text shows the literal {0}.
		/// </summary>
		public override string CannotChangeBasicInfoDueToSocialLogin { get { return "You cannot edit your basic data using this app because you are logged with your {0} account."; } }
		public override string LanguageIsUpdatedAfterClosingTheApp { get { return "The language change is reflected after closing and reopening the App."; } }
		/// <summary>
		/// The connectivity message has no slot and does not itself check the connection.
		/// </summary>
		public override string InternetNotConnected { get { return "To make changes to your account you must be connected to the Internet."; } }
		public override string AccountDeletedSuccess { get { return "The account was successfully deleted"; } }
		public override string AccountDeletedError { get { return "An error occured , try again later"; } }
	}

	/// <summary>
	/// Spanish texts for ES_AR. Every literal matches the ES_LA class exactly, so a wording change
	/// meant for both must be copied across.
	/// </summary>
	public class MyAccountStringResources_ES_AR: MyAccountStringResources
	{
		// settings page
		public override string MyAccountSettingsDetails { get { return "Edita los datos de tu cuenta"; } }
		public override string Logout { get { return "Cerrar sesión"; } }
		public override string PromptLogout { get { return "¿Estás seguro que deseas cerrar tu sesión?"; } }
		public override string DeleteAccount { get { return "Eliminar cuenta"; } }
		public override string PromptDeleteAccount { get { return "Al eliminar tu cuenta se borrarán tus hogares, dispositivos, escenas y toda otra información relacionada a tu cuenta.\r\n¿Estás seguro que deseas eliminar la cuenta?"; } }
		public override string ChangePassword { get { return "Cambiar contraseña"; } }
		public override string NotificationSetup_GuestInvite { get { return "Aviso de invitación a un hogar."; } }
		public override string NotificationSetup_DeviceAlarm { get { return "Alarma de dispositivos."; } }
		public override string NotificationSetup_PushNotifications { get { return "Habilitar notificaciones push."; } }
		public override string NotificationSetup_Weather { get { return "Sugerencia para el ahorro de energía."; } }
		public override string NotificationSetup_Geofencing { get { return "Alertas de ubicación."; } }
		public override string NotificationSetup_LocalNotifications { get { return "Habilitar ventanas emergentes de notificación."; } }
		public override string NotificationSetup_Maintenance { get { return "Avisos de mantenimiento de dispositivos."; } }
		public override string NotificationSetup_SendMeAnEmailAsWell { get { return "Envíame además un email."; } }
		public override string NotificationsSendMeWhen { get { return "Configuración de notificaciones"; } }
		public override string CurrentPassword { get { return "Contraseña actual"; } }
		public override string NewPassword { get { return "Nueva contraseña"; } }
		public override string NewPasswordConfirmation { get { return "Confirmación de nueva contraseña"; } }
		public override string LoginAgainAfterChangingThePwd { get { return "Si cambias tu contraseña, será necesario que reingreses con tus nuevas credenciales."; } }
		public override string WrongCurrentPassword { get { return "La contraseña actual ingresada es incorrecta."; } }
		public override string PasswordChangedsuccessfully { get { return "Su contraseña fue cambiada correctamente. Espere por favor unos segundos mientras actualizamos su configuración.\r\nRecuerde que será necesario que reingrese con sus nuevas credenciales."; } }
		public override string CannotChangeBasicInfoDueToSocialLogin { get { return "No puedes editar tus datos básicos con esta app debido a que iniciaste sesión con {0}."; } }
		public override string LanguageIsUpdatedAfterClosingTheApp { get { return "El cambio de idioma se refleja al cerrar y volver a abrir la App."; } }
		public override string InternetNotConnected { get { return "Para poder realizar cambios a tu cuenta debes estar conectado a internet."; } }
		public override string AccountDeletedSuccess { get { return "La cuenta fue eliminada correctamente"; } }
		public override string AccountDeletedError { get { return "Ocurrio un error, reintente mas tarde"; } }
	}

	/// <summary>
	/// Spanish texts for ES_LA: the same literals as the ES_AR class, held in a separate type.
	/// </summary>
	public class MyAccountStringResources_ES_LA: MyAccountStringResources
	{
		// settings page
		public override string MyAccountSettingsDetails { get { return "Edita los datos de tu cuenta"; } }
		public override string Logout { get { return "Cerrar sesión"; } }
		public override string PromptLogout { get { return "¿Estás seguro que deseas cerrar tu sesión?"; } }
		public override string DeleteAccount { get { return "Eliminar cuenta"; } }
		public override string PromptDeleteAccount { get { return "Al eliminar tu cuenta se borrarán tus hogares, dispositivos, escenas y toda otra información relacionada a tu cuenta.\r\n¿Estás seguro que deseas eliminar la cuenta?"; } }
		public override string ChangePassword { get { return "Cambiar contraseña"; } }
		public override string NotificationSetup_GuestInvite { get { return "Aviso de invitación a un hogar."; } }
		public override string NotificationSetup_DeviceAlarm { get { return "Alarma de dispositivos."; } }
		public override string NotificationSetup_PushNotifications { get { return "Habilitar notificaciones push."; } }
		public override string NotificationSetup_Weather { get { return "Sugerencia para el ahorro de energía."; } }
		public override string NotificationSetup_Geofencing { get { return "Alertas de ubicación."; } }
		public override string NotificationSetup_LocalNotifications { get { return "Habilitar ventanas emergentes de notificación."; } }
		public override string NotificationSetup_Maintenance { get { return "Avisos de mantenimiento de dispositivos."; } }
		public override string NotificationSetup_SendMeAnEmailAsWell { get { return "Envíame además un email."; } }
		public override string NotificationsSendMeWhen { get { return "Configuración de notificaciones"; } }
		public override string CurrentPassword { get { return "Contraseña actual"; } }
		public override string NewPassword { get { return "Nueva contraseña"; } }
		public override string NewPasswordConfirmation { get { return "Confirmación de nueva contraseña"; } }
		public override string LoginAgainAfterChangingThePwd { get { return "Si cambias tu contraseña, será necesario que reingreses con tus nuevas credenciales."; } }
		public override string WrongCurrentPassword { get { return "La contraseña actual ingresada es incorrecta."; } }
		public override string PasswordChangedsuccessfully { get { return "Su contraseña fue cambiada correctamente. Espere por favor unos segundos mientras actualizamos su configuración.\r\nRecuerde que será necesario que reingrese con sus nuevas credenciales."; } }
		public override string CannotChangeBasicInfoDueToSocialLogin { get { return "No puedes editar tus datos básicos con esta app debido a que iniciaste sesión con {0}."; } }
		public override string LanguageIsUpdatedAfterClosingTheApp { get { return "El cambio de idioma se refleja al cerrar y volver a abrir la App."; } }
		public override string InternetNotConnected { get { return "Para poder realizar cambios a tu cuenta debes estar conectado a internet."; } }
		public override string AccountDeletedSuccess { get { return "La cuenta fue eliminada correctamente"; } }
		public override string AccountDeletedError { get { return "Ocurrio un error, reintente mas tarde"; } }
	}
}
