using System;
namespace Jalvabex.Mobile.Localization
{
   /// <summary>
   /// The common string resources (Latin American Spanish).
   /// </summary>
   public class CommonStringResources_ES_LA : CommonStringResources
   {
      #region Presentation Properties

      /// <summary>
      /// Represents the "Admin User" string resource.
      /// </summary>
      public override string AccessControl
      {
         // The property name and its summary differ. The text follows the summary's meaning, user
         // administration.
         get { return "Administración de Usuarios"; }
      }

      /// <summary>
      /// Represents the "Alarm" string resource.
      /// </summary>
      public override string Alarm
      {
         get { return "Alarma"; }
      }

      /// <summary>
      /// Represents the "Apply" string resource.
      /// </summary>
      public override string Apply
      {
         get { return "Aplicar"; }
      }

      /// <summary>
      /// Represents the "Auto" string resource.
      /// </summary>
      public override string Auto
      {
         get { return "Auto"; }
      }

      /// <summary>
      /// Represents the "Basic Information" string resource.
      /// </summary>
      public override string BasicInformation
      {
         get { return "Datos básicos"; }
      }

      /// <summary>
      /// Represents the "Cancel" string resource.
      /// </summary>
      public override string Cancel
      {
         get { return "Cancelar"; }
      }
      /// <summary>
      /// Represents the "CloudErrorOperation" string resource.
      /// </summary>
      public override string CloudErrorOperation
      {
         get { return "Ha ocurrido un error realizando esta operación. Por favor revisa tu conexión a Internet e intenta nuevamente."; }
      }

      /// <summary>
      /// Represents the "Confirm" string resource.
      /// </summary>
      public override string Confirm
      {
         get { return "Confirmar"; }
      }
      /// <summary>
      /// Represents the "ConfirmOperation" string resource.
      /// </summary>
      public override string ConfirmOperation
      {
         get { return "Confirme la operación"; }
      }

      /// <summary>
      /// Represents the "Continue" string resource.
      /// </summary>
      public override string Continue
      {
         get { return "Continuar"; }
      }

      /// <summary>
      /// Represents the "Cool" string resource.
      /// </summary>
      public override string Cool
      {
         get { return "Frío"; }
      }

      /// <summary>
      /// Represents the "Device" string resource.
      /// </summary>
      public override string Device
      {
         get { return "Dispositivo"; }
      }

      /// <summary>
      /// Represents the "Devices" string resource.
      /// </summary>
      public override string Devices
      {
         get { return "Dispositivos"; }
      }

      /// <summary>
      /// Represents the "Disable" string resource.
      /// </summary>
      public override string Disable
      {
         get { return "Deshabilitar"; }
      }
      /// <summary>
      /// Represents the "DoYouWantToTryAgain" string resource.
      /// </summary>
      public override string DoYouWantToTryAgain
      {
         // Spanish questions and exclamations open with ¿ or ¡. Keep the opening mark whenever the
         // sentence is reworded.
         get { return "¿Deseas intentarlo nuevamente?"; }
      }

      /// <summary>
      /// Represents the "Dry" string resource.
      /// </summary>
      public override string Dry
      {
         // This is abbreviated with a trailing period, like Vent., Horiz. and Vert. The short form
         // matches those labels; the full word would break that style.
         get { return "Deshum."; }
      }

      /// <summary>
      /// Represents the "Email" string resource.
      /// </summary>
      public override string Email
      {
         get { return "Email"; }
      }

      /// <summary>
      /// Represents the "Enable" string resource.
      /// </summary>
      public override string Enable
      {
         get { return "Habilitar"; }
      }

      /// <summary>
      /// Represents the "EntryCode" string resource.
      /// </summary>
      public override string EntryCode
      {
         get { return "Código de acceso"; }
      }

      /// <summary>
      /// Represents the "Fan" string resource.
      /// </summary>
      public override string Fan
      {
         get { return "Vent."; }
      }

      /// <summary>
      /// Represents the "Finish" string resource.
      /// </summary>
      public override string Finish
      {
         get { return "Terminar"; }
      }

      /// <summary>
      /// Represents the "Firstname" string resource.
      /// </summary>
      public override string Firstname
      {
         get { return "Nombre"; }
      }

      /// <summary>
      /// Represents the "FridayShort" string resource.
      /// </summary>
      public override string FridayShort
      {
         get { return "Vi"; }
      }

      /// <summary>
      /// Represents the "GotIt" string resource.
      /// </summary>
      public override string GotIt
      {
         get { return "¡Entendido!"; }
      }

      /// <summary>
      /// Represents the "Group" string resource.
      /// </summary>
      public override string Group
      {
         // "Ambiente" is the word used for a group. Groups, MustSelectAtLeastOneGroup and
         // NewGroupPlaceholder repeat it, so a change of wording has to touch all four.
         get { return "Ambiente"; }
      }

      /// <summary>
      /// Represents the "Groups" string resource.
      /// </summary>
      public override string Groups
      {
         get { return "Ambientes"; }
      }

      /// <summary>
      /// Represents the "Guest" string resource.
      /// </summary>
      public override string Guest
      {
         get { return "Invitado"; }
      }

      /// <summary>
      /// Represents the "Guests" string resource.
      /// </summary>
      public override string Guests
      {
         get { return "Invitados"; }
      }

      /// <summary>
      /// Represents the "Heat" string resource.
      /// </summary>
      public override string Heat
      {
         get { return "Calor"; }
      }

      /// <summary>
      /// Represents the "Hello" string resource.
      /// </summary>
      public override string HelloFirstName
      {
         // {0} is a composite format placeholder that receives the user's first name. The text
         // must keep exactly one {0}. If the placeholder is removed, the name is silently dropped.
         // If a {1} is added and the text is formatted with a single argument, String.Format
         // throws FormatException.
         get { return "Hola {0}"; }
      }

      /// <summary>
      /// Represents the "High" string resource.
      /// </summary>
      public override string High
      {
         get { return "Alto"; }
      }

      /// <summary>
      /// Represents the "Home" string resource.
      /// </summary>
      public override string Home
      {
         // "Hogar" is repeated inside NewHomePlaceholder and in Homes, and TimeZoneExplanation
         // also says "tu hogar". Keep them in step if the term changes.
         get { return "Hogar"; }
      }

      /// <summary>
      /// Represents the "Homes" string resource.
      /// </summary>
      public override string Homes
      {
         get { return "Hogares"; }
      }

      /// <summary>
      /// Represents the "Horizontal" string resource.
      /// </summary>
      public override string Horizontal
      {
         get { return "Horiz."; }
      }

      /// <summary>
      /// Represents the "InvalidEmail" string resource.
      /// </summary>
      public override string InvalidEmail
      {
         get { return "Debes ingresar un email válido."; }
      }

      /// <summary>
      /// Represents the "InvalidFirstname" string resource.
      /// </summary>
      public override string InvalidFirstname
      {
         get { return "Debes ingresar un nombre."; }
      }

      /// <summary>
      /// Represents the "InvalidLastname" string resource.
      /// </summary>
      public override string InvalidLastname
      {
         get { return "Debes ingresar un apellido."; }
      }

      /// <summary>
      /// Represents the "InvalidPassword" string resource.
      /// </summary>
      public override string InvalidPassword
      {
         // The minimum of 5 characters is written into this text. It does not follow any
         // validation rule, so if the password length rule changes, this message must be edited by
         // hand.
         get { return "Debes ingresar una contraseña válida (al menos 5 caracteres)."; }
      }

      /// <summary>
      /// Represents the "Language" string resource.
      /// </summary>
      public override string Language
      {
         get { return "Idioma"; }
      }

      /// <summary>
      /// Represents the "Lastname" string resource.
      /// </summary>
      public override string Lastname
      {
         get { return "Apellido"; }
      }

      /// <summary>
      /// Represents the "Location" string resource.
      /// </summary>
      public override string Location
      {
         get { return "Ubicación"; }
      }

      /// <summary>
      /// Represents the "Low" string resource.
      /// </summary>
      public override string Low
      {
         get { return "Bajo"; }
      }

      /// <summary>
      /// Represents the "Middle" string resource.
      /// </summary>
      public override string Middle
      {
         get { return "Medio"; }
      }

      /// <summary>
      /// Represents the "MondayShort" string resource.
      /// </summary>
      public override string MondayShort
      {
         // Weekday labels are two letters with no period, Lu to Do. Tuesday (Ma) and Wednesday
         // (Mi) differ only in the second letter, so neither can be cut to one letter.
         get { return "Lu"; }
      }

      /// <summary>
      /// Represents the "MustSelectAtLeastOneDay" string resource.
      /// </summary>
      public override string MustSelectAtLeastOneDay
      {
         get { return "Debes seleccionar al menos un día."; }
      }

      /// <summary>
      /// Represents the "MustSelectAtLeastOneGroup" string resource.
      /// </summary>
      public override string MustSelectAtLeastOneGroup
      {
         get { return "Debes seleccionar al menos un ambiente."; }
      }

      /// <summary>
      /// Represents the "MyAccount" string resource.
      /// </summary>
      public override string MyAccount
      {
         get { return "Mi cuenta"; }
      }

      /// <summary>
      /// Represents the "MyData" string resource.
      /// </summary>
      public override string MyData
      {
         get { return "Mis datos"; }
      }

      /// <summary>
      /// Represents the "NewGroupPlaceholder" string resource.
      /// </summary>
      public override string NewGroupPlaceholder
      {
         get { return "Nombre de tu nuevo ambiente"; }
      }

      /// <summary>
      /// Represents the "NewHomePlaceholder" string resource.
      /// </summary>
      public override string NewHomePlaceholder
      {
         get { return "Nombre de tu nuevo hogar"; }
      }

      /// <summary>
      /// Represents the "No" string resource.
      /// </summary>
      public override string No
      {
         get { return "No"; }
      }

      /// <summary>
      /// Represents the "Notification" string resource.
      /// </summary>
      public override string Notification
      {
         get { return "Notificación"; }
      }

      /// <summary>
      /// Represents the "Off" string resource.
      /// </summary>
      public override string Off
      {
         // This names a state (switched off), not an action. The action pair is Enable/Disable.
         get { return "Apagado"; }
      }

      /// <summary>
      /// Represents the "Ok" string resource.
      /// </summary>
      public override string Ok
      {
         get { return "Ok"; }
      }

      /// <summary>
      /// Represents the "OkGotIt" string resource.
      /// </summary>
      public override string OkGotIt
      {
         get { return "Ok, entendido!"; }
      }

      /// <summary>
      /// Represents the "On" string resource.
      /// </summary>
      public override string On
      {
         get { return "Encendido"; }
      }

      /// <summary>
      /// Represents the "Or" string resource.
      /// </summary>
      public override string Or
      {
         get { return "O"; }
      }

      /// <summary>
      /// Represents the "Password" string resource.
      /// </summary>
      public override string Password
      {
         get { return "Contraseña"; }
      }

      /// <summary>
      /// Represents the "PleaseWait" string resource.
      /// </summary>
      public override string PleaseWait
      {
         get { return "Espera por favor..."; }
      }

      /// <summary>
      /// Represents the "PromptDeleteItem" string resource.
      /// </summary>
      public override string PromptDeleteItem
      {
         // {0} receives the item's name. The \" escapes put literal quotes around it, so "Sala"
         // gives ¿Estás seguro de que quieres eliminar: "Sala"? The opening ¿ and closing ? wrap
         // the whole sentence, including the placeholder.
         get { return "¿Estás seguro de que quieres eliminar: \"{0}\"?"; }
      }

      /// <summary>
      /// Represents the "Retry" string resource.
      /// </summary>
      public override string Retry
      {
         get { return "Reintentar"; }
      }

      /// <summary>
      /// Represents the "SaturdayShort" string resource.
      /// </summary>
      public override string SaturdayShort
      {
         get { return "Sa"; }
      }

      /// <summary>
      /// Represents the "Scene" string resource.
      /// </summary>
      public override string Scene
      {
         get { return "Escena"; }
      }

      /// <summary>
      /// Represents the "Scenes" string resource.
      /// </summary>
      public override string Scenes
      {
         get { return "Escenas"; }
      }

      /// <summary>
      /// Represents the "Security" string resource.
      /// </summary>
      public override string Security
      {
         get { return "Seguridad"; }
      }

      /// <summary>
      /// Represents the "Smartphone" string resource.
      /// </summary>
      public override string Smartphone
      {
         // The device type is shown with the plain word for telephone rather than the English
         // term.
         get { return "Teléfono"; }
      }

      /// <summary>
      /// Represents the "Start" string resource.
      /// </summary>
      public override string Start
      {
         get { return "Comenzar"; }
      }

      /// <summary>
      /// Represents the "SundayShort" string resource.
      /// </summary>
      public override string SundayShort
      {
         get { return "Do"; }
      }

      /// <summary>
      /// Represents the "Tablet" string resource.
      /// </summary>
      public override string Tablet
      {
         get { return "Tablet"; }
      }

      /// <summary>
      /// Represents the "ThursdayShort" string resource.
      /// </summary>
      public override string ThursdayShort
      {
         get { return "Ju"; }
      }

      /// <summary>
      /// Represents the "TuesdayShort" string resource.
      /// </summary>
      public override string TuesdayShort
      {
         get { return "Ma"; }
      }

      /// <summary>
      /// Represents the "Turbo" string resource.
      /// </summary>
      public override string Turbo
      {
         get { return "Turbo"; }
      }

      /// <summary>
      /// Represents the "vertical" string resource.
      /// </summary>
      public override string Vertical
      {
         get { return "Vert."; }
      }

      /// <summary>
      /// Represents the "WednesdayShort" string resource.
      /// </summary>
      public override string WednesdayShort
      {
         get { return "Mi"; }
      }

      /// <summary>
      /// Represents the "Welcome" string resource.
      /// </summary>
      public override string Welcome
      {
         get { return "Bienvenido"; }
      }

      /// <summary>
      /// Represents the "Yes" string resource.
      /// </summary>
      public override string Yes
      {
         get { return "Sí"; }
      }

      /// <summary>
      /// Represents the "ConfirmPassword" string resource.
      /// </summary>
      public override string ConfirmPassword
      {
         get { return "Confirmar contraseña"; }
      }

      /// <summary>
      /// Represents the "InvalidPasswordAndConfirmation" string resource.
      /// </summary>
      public override string InvalidPasswordAndConfirmation
      {
         // This message goes with ConfirmPassword above. Keep the two terms for the confirmation
         // field matching.
         get { return "La contraseña y su confirmación deben coincidir."; }
      }

      /// <summary>
      /// Represents the "TimeZone" string resource.
      /// </summary>
      public override string TimeZone
      {
         get { return "Zona horaria"; }
      }

      /// <summary>
      /// Represents the "TimeZoneExplanation" string resource.
      /// </summary>
      public override string TimeZoneExplanation
      {
         get { return "Seleccione la zona horaria de tu hogar."; }
      }

      /// <summary>
      /// Represents the "PromptEditNameItem" string resource.
      /// </summary>
      public override string PromptEditNameItem
      {
         // This follows the same pattern as PromptDeleteItem: one {0} for the item name, escaped
         // quotes around it, and ¿…? around the sentence. Keep both prompts aligned when rewording
         // either one.
         get { return "¿Estás seguro de que quieres editar: \"{0}\"?"; }
      }

      #endregion
   }
}
