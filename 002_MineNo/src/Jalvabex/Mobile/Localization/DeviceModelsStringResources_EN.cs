/*
 * Supplies the English text for every device-model string declared by the abstract base, each as
 * an override whose getter returns a fixed literal. The class has no fields and no constructor
 * logic, so every instance returns the same values. Overrides appear in a different order from the
 * base declarations, which C# allows because overrides are matched by name. Several models reuse
 * the same wording across category, description and model-identifier properties. Each getter still
 * holds its own copy of the literal, so rewording one leaves the others unchanged. Longer messages
 * embed escaped quotes, typographic apostrophes and line-break sequences that must survive editing
 * and file encoding.
 */
using System.Linq;

namespace Jalvabex.Mobile.Localization
{
   public class DeviceModelsStringResources_EN : DeviceModelsStringResources
   {
      #region Presentation Properties
      /// <summary>
      /// Returns the same literal as the socket on/off description property. The two are kept in
      /// step by hand, not by reference.
      /// </summary>
      public override string HPA4133
      {
         get { return "Switch socket Wi-Fi"; }
      }
      public override string HPA4134
      {
         get { return "Switch Wi-Fi"; }
      }
      public override string HPA4143
      {
         get { return "Dimmer Wi-Fi"; }

      }
      public override string HPA4153
      {
         get { return "Dimmer Led Wi-Fi"; }
      }
      public override string HPA4302
      {
         get { return "Scenes triggerer"; }
      }
      public override string HPA4412
      {
         get { return "Wi-Fi thermostat"; }
      }
      public override string HPA4413
      {
         get { return "Wi-Fi thermostat cool/heat"; }
      }
      /// <summary>
      /// This property and the one before it return identical text, so the name alone does not tell
      /// these two models apart.
      /// </summary>
      public override string HPA4414
      {
         get { return "Wi-Fi thermostat cool/heat"; }
      }
      public override string HPA4650
      {
         get { return "Security controller"; }
      }
      /// <summary>
      /// Same literal as the door-lock gateway category name and its model description. All three
      /// properties must be edited together to keep the wording identical.
      /// </summary>
      public override string HPA4970
      {
         get { return "Fensania Connect | Hub"; }
      }
      public override string Fensania4500
      {
         get { return "Safe Fensania 4500"; }
      }
      /// <summary>
      /// Matches the literal returned by the curtain-model property further down.
      /// </summary>
      public override string HPACurtains
      {
         get { return "My curtain"; }
      }
      public override string ModelCategoryName_DoorLockGateways
      {
         get { return "Fensania Connect | Hub"; }
      }
      /// <summary>
      /// The "\r\n" starts a new line before the sentence about the blinking symbol. The secondary
      /// message then continues from that sentence with "If it’s not", so the two texts are meant
      /// to be read in sequence.
      /// </summary>
      public override string ModelCategoryName_DoorLockGatewaysConfirmationMessageMain
      {
         get { return "Before continuing, please make sure that you know the password of your Wi-Fi router and that the device is installed according to the installation manual.\r\nThe Wi-Fi activity symbol should blink."; }
      }
      public override string ModelCategoryName_DoorLockGatewaysConfirmationMessageSecondary
      {
         get { return "If it’s not, please prepare it by pressing pressing with a small clip the slot next to the USB connector."; }
      }
      public override string ModelCategoryName_SocketSwitch
      {
         get { return "Socket switches"; }
      }
      /// <summary>
      /// Unlike the gateway category, this message keeps the whole "If it’s not" instruction inside
      /// the main text, which is why its secondary message is empty.
      /// </summary>
      public override string ModelCategoryName_SocketSwitchConfirmationMessageMain
      {
         get { return "Before continuing, please make sure that you know the password of your Wi-Fi router and that the switch is installed according to the installation manual. The button’s green LED should blink, showing that the switch is ready to be installed. If it’s not, please prepare it by pressing the button quickly five times within a two-second period."; }
      }
      /// <summary>
      /// Returns an empty string, as the wall-mount, thermostat, air-conditioner, video-recorder
      /// and safe secondary messages also do. Only the gateway and kit categories give non-empty
      /// secondary text.
      /// </summary>
      public override string ModelCategoryName_SocketSwitchConfirmationMessageSecondary
      {
         get { return "";}
      }
      public override string ModelCategoryName_WallMount
      {
         get { return "Wall-mount modules"; }
      }
      public override string ModelCategoryName_WallMountConfirmationMessageMain
      {
         get { return "Before continuing, please make sure that you know the password of your Wi-Fi router and that the module is installed according to the installation manual. The green LED should blink, showing that the module is ready to be installed. If it’s not, please prepare it by pressing any key quickly at least five times within a two-second period."; }
      }
      public override string ModelCategoryName_WallMountConfirmationMessageSecondary
      {
         get { return ""; }
      }
      public override string ModelDescription_JalvabexCurtain
      {
         get { return "Wi-Fi controller for motorized curtains"; }
      }
      public override string ModelDescription_JalvabexDimmer
      {
         get { return "Dimmer Wi-Fi"; }
      }
      public override string ModelDescription_JalvabexDimmerLed
      {
         get { return "Dimmer Led Wi-Fi"; }
      }
      public override string ModelDescription_JalvabexDoorlocksGateway
      {
         get { return "Fensania Connect | Hub"; }
      }
      public override string ModelDescription_JalvabexScene
      {
         get { return "Wi-Fi scenes triggerer"; }
      }
      public override string ModelDescription_JalvabexSecurityController
      {
         get { return "Security controller"; }
      }
      public override string ModelDescription_JalvabexSocketOnOff
      {
         get { return "Switch socket Wi-Fi"; }
      }
      public override string ModelDescription_JalvabexSwitchOnOff
      {
         get { return "Switch Wi-Fi"; }
      }
      public override string ModelDescription_Thermostat
      {
         get { return "Wi-Fi thermostat"; }
      }
      public override string ModelCategoryName_Thermostat
      {
         get { return "Thermostat"; }
      }
      /// <summary>
      /// The backslash-escaped double quotes around plus and minus are part of the displayed text.
      /// Removing the backslashes would end the literal early and the file would not compile.
      /// </summary>
      public override string ModelCategoryName_ThermostatConfirmationMessageMain
      {
         get { return "Before continuing, please make sure that you know the password of your Wi-Fi router and that the thermostat is installed according to the installation manual. The Wi-Fi activity symbol should blink, showing that the thermostat is ready to be installed. If it’s not, please prepare it by pressing the \"plus\" and \"minus\" buttons for five seconds."; }
      }
      public override string ModelCategoryName_ThermostatConfirmationMessageSecondary
      {
         get { return ""; }
      }
      public override string ModelCategoryName_TELROLORAirConditionersWithSmartControl
      {
         get { return "TELROLOR air conditioners with Smart Control"; }
      }
      public override string ModelCategoryName_SmartAirConditionerConfirmationMessageMain
      {
         get { return "In order to register your TELROLOR Smart Control air conditioner, it needs to be installed and plugged to an electrical outlet."; }
      }
      public override string ModelCategoryName_SmartAirConditionerConfirmationMessageSecondary
      {
         get { return ""; }
      }
      public override string ModelCategoryName_TELROLORSmartControlKit
      {
         get { return "TELROLOR Smart Control Kit"; }
      }
      /// <summary>
      /// The "\r\n" puts the sentence about the flashing LED on its own line. This main message is
      /// read together with the secondary and after-link texts below it.
      /// </summary>
      public override string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageMain
      {
         get { return "Connect the Wi-Fi unit as shown in the image. Use the outlet in the front of the Smart Control Kit to plug your air conditioner.\r\nThe activity LED will start flashing green."; }
      }
      /// <summary>
      /// Worded as a tappable prompt. The after-link property holds the instruction shown as its
      /// follow-up.
      /// </summary>
      public override string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageSecondary
      {
         get { return "Tap on this text if you can not do it this way."; }
      }
      public override string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageAfterLinkMain
      {
         get { return "If your air conditioner can't be plugged into the Wi-Fi unit, you must plug the Wi-Fi unit in a separate outlet not more than six meters away from the air conditioner."; }
      }
      public override string ModelSMYCurtains
      {
         get { return "My curtain"; }
      }
      public override string ModelDescription_TELROLORSmartControl
      {
         get { return "TELROLOR Smart Control air conditioner"; }
      }
      public override string ModelDescription_TELROLORSmartControlKit
      {
         get { return "TELROLOR Smart Control Kit"; }
      }

      /// <summary>
      /// Same literal as the kit category name and the kit description property.
      /// </summary>
      public override string HPA4911
      {
         get { return "TELROLOR Smart Control Kit"; }
      }
      /// <summary>
      /// These model names differ only in their trailing capability words: for example, this one
      /// ends in "cool/heat" and the next ends in "cool".
      /// </summary>
      public override string TELROLOR7032
      {
         get { return "TELROLOR Silent Air Inverter cool/heat"; }
      }
      public override string TELROLOR7033
      {
         get { return "TELROLOR Silent Air Inverter cool"; }
      }
      public override string TELROLOR7001
      {
         get { return "TELROLOR Multisplit/Gems"; }
      }
      public override string TELROLOR7002
      {
         get { return "TELROLOR floor/ceiling aire conditioner"; }
      }
      public override string TELROLOR7003
      {
         get { return "TELROLOR cassette-type air conditioner"; }
      }
      public override string TELROLOR7012
      {
         get { return "TELROLOR Silent Air cool/heat"; }
      }
      public override string TELROLOR7013
      {
         get { return "TELROLOR Silent Air cool"; }
      }
      public override string TELROLOR4413
      {
         get { return "TELROLOR Thermostat Smart Control"; }
      }
      public override string ModelCategoryName_DVRCCTV
      {
         get { return "DVR - Camaras HD"; }
      }
      /// <summary>
      /// A bare "\n" starts a new line before the sentence about the red front light.
      /// </summary>
      public override string ModelCategoryName_DVRCCTVConfirmationMessageMain
      {
         get { return "Before continuing, please make sure that the device is connected to the power supply and to the internet.\nThe device should have a red light on at the front."; }
      }
      public override string ModelCategoryName_DVRCCTVConfirmationMessageSecondary
      {
         get { return ""; }

      }
      /// <summary>
      /// The model name and its description both return the same short literal.
      /// </summary>
      public override string DVR
      {
         get { return "DVR"; }
      }
      public override string ModelDescription_DVR
      {
         get { return "DVR"; }
      }
      public override string ModelDescription_Fensania4500
      {
         get { return "Fensania Safe Lock"; }
      }
      /// <summary>
      /// Three sentences separated by "\n", with typographic quotes around “key”. The 3-meter limit
      /// is part of the translated text, so each language class carries its own copy of that
      /// number.
      /// </summary>
      public override string ModelCategoryName_Fensania4500ConfirmationMessageMain
      {
         get { return "Before starting, make sure that Bluetooth and Location are turned on on your mobile device.\nOn the keypad of your safe, press the “key” button to turn on Bluetooth.\nIt is important that you stay no more than 3 meters away during the process."; }
      }
      /// <summary>
      /// Empty like most other secondary messages, because the safe's whole instruction sits in the
      /// main message above.
      /// </summary>
      public override string ModelCategoryName_Fensania4500ConfirmationMessageSecondary
      {
         get { return ""; }
      }
      #endregion
   }
}
