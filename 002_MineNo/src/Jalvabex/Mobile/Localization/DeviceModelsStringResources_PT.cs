/*
 * Supplies Portuguese display text for device models, categories, descriptions and confirmation
 * prompts by overriding string properties of DeviceModelsStringResources. Each getter returns a
 * fixed literal, so reads are stateless and can happen in any order. Not every value is
 * Portuguese. From ModelCategoryName_Thermostat through the thermostat label closing the
 * air-conditioner codes, the literals are English. The DVR category texts and the safe
 * confirmation message return the same Spanish text as the Spanish classes. Anyone checking
 * translations should read the literals rather than rely on the class name.
 */
namespace Jalvabex.Mobile.Localization {
	/// <summary>
	/// Overrides only the listed properties; anything else comes from DeviceModelsStringResources.
	/// </summary>
	public class DeviceModelsStringResources_PT : DeviceModelsStringResources {
		/// <summary>
		/// Unlike the Spanish classes, the socket label here is simply a Wi-Fi outlet. The same
		/// literal is returned by the socket on/off description.
		/// </summary>
		override public string HPA4133 {
			get {
				return "Tomada Wi-Fi";
			}
		}
		override public string HPA4134 {
			get {
				return "Interruptor Wi-Fi";
			}
		}
		override public string HPA4143 {
			get {
				return "Dimmer Wi-Fi";
			}
		}
		override public string HPA4153 {
			get {
				return "Dimmer Led Wi-Fi";
			}
		}
		override public string HPA4302 {
			get {
				return "Disparador de cenas";
			}
		}
		override public string HPA4412 {
			get {
				return "Termostato Wi-Fi";
			}
		}
		/// <summary>
		/// HPA4413 and HPA4414 return an identical heat/cool label.
		/// </summary>
		override public string HPA4413 {
			get {
				return "Termostato Wi-Fi frio/calor";
			}
		}
		override public string HPA4414 {
			get {
				return "Termostato Wi-Fi frio/calor";
			}
		}
		override public string HPA4650 {
			get {
				return "Controlador de segurança";
			}
		}
		/// <summary>
		/// Hub label; the DoorLockGateways category name and the doorlocks gateway description
		/// return the same literal.
		/// </summary>
		override public string HPA4970 {
			get {
				return "Fensania Connect | Hub";
			}
		}
		override public string Fensania4500 {
			get {
				return "Cofre Fensania 4500";
			}
		}
		/// <summary>
		/// ModelSMYCurtains returns its own literal, in English, further down, so the two curtain
		/// labels differ in this class.
		/// </summary>
		override public string HPACurtains {
			get {
				return "Minha cortina";
			}
		}

		override public string ModelCategoryName_DoorLockGateways {
			get {
				return "Fensania Connect | Hub";
			}
		}
		override public string ModelCategoryName_DoorLockGatewaysConfirmationMessageMain {
			get {
				// Hub prompt with a CRLF before the Wi-Fi activity-symbol check. The Secondary
				// text gives the clip reset next to the USB connector.
				return "Antes de continuar, certifique-se de que conoces a senha do seu roteador Wi-Fi e que o dispositivo está instalado de acordo com as recomendações do manual de instalação.\r\nO símbolo atividade Wi-Fi deve brilhar.";
			}
		}
		override public string ModelCategoryName_DoorLockGatewaysConfirmationMessageSecondary {
			get {
				return "Se o LED não ascender, deverá  resetar o dispositivo pressionando com um clip o orifício que se encontra próxima à conexão USB.";
			}
		}

		override public string ModelCategoryName_SocketSwitch {
			get {
				return "Interruptores de soquete";
			}
		}
		/// <summary>
		/// Main holds the full prompt, including the five presses within two seconds, and Secondary
		/// returns an empty string.
		/// </summary>
		override public string ModelCategoryName_SocketSwitchConfirmationMessageMain {
			get {
				return "Antes de continuar, certifique-se de que conoces a senha do seu roteador Wi-Fi e que o interrupptor está instalado de acordo com o manual. O LED verde deverá piscar de forma intermmitente, indicando que está pronto para ser instalado. Se isto não acontecer, deverá preparar o interruptor pressionando o botão rapidamente cinco vezes dentro de um período de dois segundos.";
			}
		}
		override public string ModelCategoryName_SocketSwitchConfirmationMessageSecondary {
			get {
				return "";
			}
		}

		override public string ModelCategoryName_WallMount {
			get {
				return "Módulo de montagem de parede";
			}
		}
		/// <summary>
		/// Unlike the Spanish wall-module prompt, this one gives no key-press count. Instead it
		/// tells the user to repeat linking by returning the Wi-Fi control to connect mode.
		/// </summary>
		override public string ModelCategoryName_WallMountConfirmationMessageMain {
			get {
				return "Antes de continuar, certifique-se e confira a senha do seu roteador Wi-Fi, e que o módulo está instalado de acordo com as recomendações do manual. O LED verde deverá piscar, mostrando que o módulo está pronto para ser instalado. Se isto não acontecer, será necessário realizar novamente o processo de vinculação, retornando seu comando Wi-Fi para o \"modo conectar\".";
			}
		}
		override public string ModelCategoryName_WallMountConfirmationMessageSecondary {
			get {
				return "";
			}
		}

		/// <summary>
		/// The dimmer, LED dimmer, switch, socket and thermostat descriptions equal their
		/// model-code labels, so label edits may need repeating here.
		/// </summary>
		override public string ModelDescription_JalvabexCurtain {
			get {
				return "Controlador wi-Fi para cortinas motorizadas";
			}
		}
		override public string ModelDescription_JalvabexDimmer {
			get {
				return "Dimmer Wi-Fi";
			}
		}
		override public string ModelDescription_JalvabexDimmerLed {
			get {
				return "Dimmer Led Wi-Fi";
			}
		}
		override public string ModelDescription_JalvabexDoorlocksGateway {
			get {
				return "Fensania Connect | Hub";
			}
		}
		override public string ModelDescription_JalvabexScene {
			get {
				return "Disparador de cenas Wi-Fi";
			}
		}
		override public string ModelDescription_JalvabexSecurityController {
			get {
				return "Controlador de segurança";
			}
		}
		override public string ModelDescription_JalvabexSocketOnOff {
			get {
				return "Tomada Wi-Fi";
			}
		}
		override public string ModelDescription_JalvabexSwitchOnOff {
			get {
				return "Interruptor Wi-Fi";
			}
		}
		override public string ModelDescription_Thermostat {
			get {
				return "Termostato Wi-Fi";
			}
		}
		/// <summary>
		/// From here on the literals are English. This includes the thermostat prompt, which puts
		/// its button names in escaped double quotes and uses a typographic apostrophe.
		/// </summary>
		override public string ModelCategoryName_Thermostat {
			get {
				return "Thermostat";
			}
		}
		override public string ModelCategoryName_ThermostatConfirmationMessageMain {
			get {
				return "Before continuing, please make sure that you know the password of your Wi-Fi router and that the thermostat is installed according to the installation manual. The Wi-Fi activity symbol should blink, showing that the thermostat is ready to be installed. If it’s not, please prepare it by pressing the \"plus\" and \"minus\" buttons for five seconds.";
			}
		}
		override public string ModelCategoryName_ThermostatConfirmationMessageSecondary {
			get {
				return "";
			}
		}

		override public string ModelCategoryName_TELROLORAirConditionersWithSmartControl {
			get { return "TELROLOR air conditioners with Smart Control"; }
		}
		/// <summary>
		/// The air-conditioner category's messages use the SmartAirConditioner prefix instead of
		/// this category property's name.
		/// </summary>
		override public string ModelCategoryName_SmartAirConditionerConfirmationMessageMain {
			get { return "In order to register your TELROLOR Smart Control air conditioner, it needs to be installed and plugged to an electrical outlet."; }
		}
		override public string ModelCategoryName_SmartAirConditionerConfirmationMessageSecondary {
			get { return ""; }
		}

		override public string ModelCategoryName_TELROLORSmartControlKit {
			get { return "TELROLOR Smart Control Kit"; }
		}
		override public string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageMain {
			// CRLF separates the connection step from the green-LED note. Secondary asks for a
			// tap, and AfterLinkMain gives the fallback of a separate outlet within six metres.
			get { return "Connect the Wi-Fi unit as shown in the image. Use the outlet in the front of the Smart Control Kit to plug your air conditioner.\r\nThe activity LED will start flashing green."; }
		}
		override public string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageSecondary {
			get { return "Tap on this text if you can not do it this way."; }
		}
		override public string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageAfterLinkMain {
			get { return "If your air conditioner can't be plugged into the Wi-Fi unit, you must plug the Wi-Fi unit in a separate outlet not more than six meters away from the air conditioner."; }
		}

		/// <summary>
		/// English curtain label, distinct from the Portuguese HPACurtains text above.
		/// </summary>
		override public string ModelSMYCurtains {
			get {
				return "My curtain";
			}
		}
		override public string ModelDescription_TELROLORSmartControl {
			get {
				return "TELROLOR Smart Control air conditioner";
			}
		}
		override public string ModelDescription_TELROLORSmartControlKit {
			get {
				return "TELROLOR Smart Control Kit";
			}
		}
		/// <summary>
		/// Returns the same literal as the kit category name and the kit description.
		/// </summary>
		override public string HPA4911 {
			get {
				return "TELROLOR Smart Control Kit";
			}
		}

		/// <summary>
		/// Air-conditioner model codes; 7032/7033 and 7012/7013 differ only by the cool/heat versus
		/// cool suffix.
		/// </summary>
		override public string TELROLOR7032 {
			get {
				return "TELROLOR Silent Air Inverter cool/heat";
			}
		}
		override public string TELROLOR7033 {
			get {
				return "TELROLOR Silent Air Inverter cool";
			}
		}
		override public string TELROLOR7001 {
			get {
				return "TELROLOR Multisplit/Gems";
			}
		}
		override public string TELROLOR7002 {
			get {
				return "TELROLOR floor/ceiling aire conditioner";
			}
		}
		/// <summary>
		/// Called cassette-type here, while the Spanish classes call this code low-profile.
		/// </summary>
		override public string TELROLOR7003 {
			get {
				return "TELROLOR cassette-type air conditioner";
			}
		}
		override public string TELROLOR7012 {
			get {
				return "TELROLOR Silent Air cool/heat";
			}
		}
		override public string TELROLOR7013 {
			get {
				return "TELROLOR Silent Air cool";
			}
		}
		/// <summary>
		/// The last English entry; it names a thermostat rather than an air conditioner.
		/// </summary>
		override public string TELROLOR4413 {
			get {
				return "TELROLOR Thermostat Smart Control";
			}
		}

		/// <summary>
		/// The DVR category texts are Spanish and identical to those in the Spanish classes; Main
		/// uses an LF break.
		/// </summary>
		override public string ModelCategoryName_DVRCCTV { get { return "DVR - Camaras HD"; }}
		override public string ModelCategoryName_DVRCCTVConfirmationMessageMain { get { return "Antes de continuar, por favor confirmá que el dispositivo se encuentra conectado a la red eléctrica y a la red de internet.\nEl dispositivo deberá tener una luz roja encendida en el frente.";}}
		override public string ModelCategoryName_DVRCCTVConfirmationMessageSecondary { get { return "";}}

		/// <summary>
		/// Both DVR entries return the bare abbreviation.
		/// </summary>
		override public string DVR{ get { return "DVR"; }}
		override public string ModelDescription_DVR { get { return "DVR"; }}

		/// <summary>
		/// The safe description is Portuguese. The confirmation prompt after it is the Spanish text
		/// shared with the Spanish classes, with LF breaks and a three-metre limit.
		/// </summary>
		override public string ModelDescription_Fensania4500 { get { return "Fensania Cofre"; }}
		override public string ModelCategoryName_Fensania4500ConfirmationMessageMain { get { return "Antes de empezar verificar que el Bluetooth y la Geolocalización de tu dispositivo móvil estén activados.\nEn el teclado de tu Caja de seguridad pulsa el botón “llave” para encender el Bluetooth.\nEs importante que te encuentres a no más de 3 metros de distancia durante el proceso.";}}
		override public string ModelCategoryName_Fensania4500ConfirmationMessageSecondary { get { return "";}}
	}
}
