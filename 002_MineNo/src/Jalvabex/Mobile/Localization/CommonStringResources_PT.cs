using System;
namespace Jalvabex.Mobile.Localization
{
   /// <summary>
   /// The common string resources (Portuguese).
   /// </summary>
   public class CommonStringResources_PT : CommonStringResources
   {
      #region Presentation Properties

      /// <summary>
      /// Represents the "Admin User" string resource.
      /// </summary>
      public override string AccessControl
      {
         // The property name and its summary differ. The text follows the summary's meaning, user
         // administration.
         get { return "Administração do usuário"; }
      }

      /// <summary>
      /// Represents the "Alarm" string resource.
      /// </summary>
      public override string Alarm
      {
         get { return "Alarme"; }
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
         get { return "Dados básicos"; }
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
         get { return "Ocorrreu um erro ao executtar esta operação. Por favor, verifique sua conexão de internet e tente novamente."; }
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
         get { return "Confirme a operação"; }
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
         get { return "Frio"; }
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
         get { return "Dispositivo"; }
      }

      /// <summary>
      /// Represents the "Disable" string resource.
      /// </summary>
      public override string Disable
      {
         get { return "Desabilitar"; }
      }
      /// <summary>
      /// Represents the "DoYouWantToTryAgain" string resource.
      /// </summary>
      public override string DoYouWantToTryAgain
      {
         get { return "Você gostaria de tentar novamente?"; }
      }

      /// <summary>
      /// Represents the "Dry" string resource.
      /// </summary>
      public override string Dry
      {
         // This is a full word, as Fan is here. The Spanish set uses abbreviations for these
         // labels instead.
         get { return "Seco"; }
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
         get { return "Senha de acesso"; }
      }

      /// <summary>
      /// Represents the "Fan" string resource.
      /// </summary>
      public override string Fan
      {
         get { return "Ventilador"; }
      }

      /// <summary>
      /// Represents the "Finish" string resource.
      /// </summary>
      public override string Finish
      {
         get { return "Finalizar"; }
      }

      /// <summary>
      /// Represents the "Firstname" string resource.
      /// </summary>
      public override string Firstname
      {
         // InvalidFirstname repeats "primeiro nome", and InvalidLastname repeats "último nome"
         // from Lastname. Keep the field labels and their messages worded alike.
         get { return "Primeiro nome"; }
      }

      /// <summary>
      /// Represents the "FridayShort" string resource.
      /// </summary>
      public override string FridayShort
      {
         get { return "Sex"; }
      }

      /// <summary>
      /// Represents the "GotIt" string resource.
      /// </summary>
      public override string GotIt
      {
         get { return "Entendido!"; }
      }

      /// <summary>
      /// Represents the "Group" string resource.
      /// </summary>
      public override string Group
      {
         // "Ambiente" is the word for a group. Groups, MustSelectAtLeastOneGroup and
         // NewGroupPlaceholder repeat it, so change all four together.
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
         get { return "Convidado"; }
      }

      /// <summary>
      /// Represents the "Guests" string resource.
      /// </summary>
      public override string Guests
      {
         get { return "Convidados"; }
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
         // {0} is a composite format placeholder that receives the first name. Keep exactly one
         // {0}. Removing it drops the name silently, and a {1} formatted with one argument makes
         // String.Format throw FormatException.
         get { return "Olá {0}"; }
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
         // "Casa" reappears in Homes, NewHomePlaceholder and TimeZoneExplanation. Change them
         // together if the term changes.
         get { return "Casa"; }
      }

      /// <summary>
      /// Represents the "Homes" string resource.
      /// </summary>
      public override string Homes
      {
         get { return "Casas"; }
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
         get { return "Você deve infromar um email válido."; }
      }

      /// <summary>
      /// Represents the "InvalidFirstname" string resource.
      /// </summary>
      public override string InvalidFirstname
      {
         get { return "Você deve infromar seu primeiro nome."; }
      }

      /// <summary>
      /// Represents the "InvalidLastname" string resource.
      /// </summary>
      public override string InvalidLastname
      {
         get { return "Você deve infromar seu último nome."; }
      }

      /// <summary>
      /// Represents the "InvalidPassword" string resource.
      /// </summary>
      public override string InvalidPassword
      {
         // The minimum of 5 characters is fixed in the text. A change to the password rule does
         // not update this message.
         get { return "Você deve digitar uma senha válida (no mínimo 5 caracteres)."; }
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
         get { return "Último nome"; }
      }

      /// <summary>
      /// Represents the "Location" string resource.
      /// </summary>
      public override string Location
      {
         get { return "Localização"; }
      }

      /// <summary>
      /// Represents the "Low" string resource.
      /// </summary>
      public override string Low
      {
         get { return "Baixo"; }
      }

      /// <summary>
      /// Represents the "Middle" string resource.
      /// </summary>
      public override string Middle
      {
         get { return "Médio"; }
      }

      /// <summary>
      /// Represents the "MondayShort" string resource.
      /// </summary>
      public override string MondayShort
      {
         // Weekday labels use three letters with no period, Seg to Dom. This differs from the
         // two-letter Spanish set.
         get { return "Seg"; }
      }

      /// <summary>
      /// Represents the "MustSelectAtLeastOneDay" string resource.
      /// </summary>
      public override string MustSelectAtLeastOneDay
      {
         get { return "Você deve selecionar ao menos um dia."; }
      }

      /// <summary>
      /// Represents the "MustSelectAtLeastOneGroup" string resource.
      /// </summary>
      public override string MustSelectAtLeastOneGroup
      {
         get { return "Você deve selecionar ao menos um ambiente."; }
      }

      /// <summary>
      /// Represents the "MyAccount" string resource.
      /// </summary>
      public override string MyAccount
      {
         get { return "Minha conta"; }
      }

      /// <summary>
      /// Represents the "MyData" string resource.
      /// </summary>
      public override string MyData
      {
         get { return "Meus dados"; }
      }

      /// <summary>
      /// Represents the "NewGroupPlaceholder" string resource.
      /// </summary>
      public override string NewGroupPlaceholder
      {
         get { return "Nome do novo ambiente"; }
      }

      /// <summary>
      /// Represents the "NewHomePlaceholder" string resource.
      /// </summary>
      public override string NewHomePlaceholder
      {
         get { return "Nome de sua nova casa"; }
      }

      /// <summary>
      /// Represents the "No" string resource.
      /// </summary>
      public override string No
      {
         get { return "Não"; }
      }

      /// <summary>
      /// Represents the "Notification" string resource.
      /// </summary>
      public override string Notification
      {
         get { return "Notificação"; }
      }

      /// <summary>
      /// Represents the "Off" string resource.
      /// </summary>
      public override string Off
      {
         // Off and On name states, not actions. The action pair is Enable/Disable.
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
         get { return "Aceso"; }
      }

      /// <summary>
      /// Represents the "Or" string resource.
      /// </summary>
      public override string Or
      {
         get { return "Ou"; }
      }

      /// <summary>
      /// Represents the "Password" string resource.
      /// </summary>
      public override string Password
      {
         get { return "Senha"; }
      }

      /// <summary>
      /// Represents the "PleaseWait" string resource.
      /// </summary>
      public override string PleaseWait
      {
         get { return "Por favor, aguarde..."; }
      }

      /// <summary>
      /// Represents the "PromptDeleteItem" string resource.
      /// </summary>
      public override string PromptDeleteItem
      {
         // {0} is the item name, wrapped in literal quotes through the \" escapes. For example,
         // "Sala" gives Tem certeza que deseja excluir: "Sala"?
         get { return "Tem certeza que deseja excluir: \"{0}\"?"; }
      }

      /// <summary>
      /// Represents the "Retry" string resource.
      /// </summary>
      public override string Retry
      {
         get { return "Repetir"; }
      }

      /// <summary>
      /// Represents the "SaturdayShort" string resource.
      /// </summary>
      public override string SaturdayShort
      {
         get { return "Sáb"; }
      }

      /// <summary>
      /// Represents the "Scene" string resource.
      /// </summary>
      public override string Scene
      {
         get { return "Cenário"; }
      }

      /// <summary>
      /// Represents the "Scenes" string resource.
      /// </summary>
      public override string Scenes
      {
         get { return "Cenário"; }
      }

      /// <summary>
      /// Represents the "Security" string resource.
      /// </summary>
      public override string Security
      {
         get { return "Segurança"; }
      }

      /// <summary>
      /// Represents the "Smartphone" string resource.
      /// </summary>
      public override string Smartphone
      {
         get { return "Smartphone"; }
      }

      /// <summary>
      /// Represents the "Start" string resource.
      /// </summary>
      public override string Start
      {
         get { return "Iniciar"; }
      }

      /// <summary>
      /// Represents the "SundayShort" string resource.
      /// </summary>
      public override string SundayShort
      {
         get { return "Dom"; }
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
         get { return "Qui"; }
      }

      /// <summary>
      /// Represents the "TuesdayShort" string resource.
      /// </summary>
      public override string TuesdayShort
      {
         get { return "Ter"; }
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
         get { return "Qua"; }
      }

      /// <summary>
      /// Represents the "Welcome" string resource.
      /// </summary>
      public override string Welcome
      {
         get { return "Bem-vindo"; }
      }

      /// <summary>
      /// Represents the "Yes" string resource.
      /// </summary>
      public override string Yes
      {
         get { return "Sim"; }
      }

      /// <summary>
      /// Represents the "ConfirmPassword" string resource.
      /// </summary>
      public override string ConfirmPassword
      {
         get { return "Confirmar senha"; }
      }

      /// <summary>
      /// Represents the "InvalidPasswordAndConfirmation" string resource.
      /// </summary>
      public override string InvalidPasswordAndConfirmation
      {
         get { return "A senha e sua confirmação devem corresponder."; }
      }

      /// <summary>
      /// Represents the "TimeZone" string resource.
      /// </summary>
      public override string TimeZone
      {
         get { return "Fuso horário"; }
      }

      /// <summary>
      /// Represents the "TimeZoneExplanation" string resource.
      /// </summary>
      public override string TimeZoneExplanation
      {
         get { return "Selecione o fuso horário de sua casa."; }
      }

      /// <summary>
      /// Represents the "PromptEditNameItem" string resource.
      /// </summary>
      public override string PromptEditNameItem
      {
         // This uses the same shape as PromptDeleteItem: one {0} for the item name inside escaped
         // quotes. Keep the two prompts parallel when rewording either one.
         get { return "Tem certeza de que deseja editar: \"{0}\"?"; }
      }

      #endregion
   }
}
