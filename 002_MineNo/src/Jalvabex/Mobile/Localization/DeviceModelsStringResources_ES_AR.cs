/*
 * Supplies Spanish display text for device models by overriding string properties of
 * DeviceModelsStringResources: labels keyed by model code, category names, model descriptions and
 * the confirmation prompts for each category. Every getter returns a fixed literal, so the class
 * holds no state, needs no call order and gives the same string on each read. Category properties
 * come in groups: a name, then ...ConfirmationMessageMain, then ...ConfirmationMessageSecondary.
 * Several labels repeat word for word across model, category and description properties, so a
 * wording change usually has to be made in more than one place.
 */
namespace Jalvabex.Mobile.Localization
{
	/// <summary>
	/// Only the properties listed below are overridden; anything else declared on
	/// DeviceModelsStringResources is left to the base class.
	/// </summary>
	public class DeviceModelsStringResources_ES_AR: DeviceModelsStringResources
	{
		/// <summary>
		/// Model-code labels are short product names; HPA4413 and HPA4414 return the identical
		/// heat/cool thermostat label, so the two codes show the same text.
		/// </summary>
		override public string HPA4133 { get { return "Enchufe interruptor Wi-Fi";}}
		override public string HPA4134 { get { return "Interruptor Wi-Fi";}}
		override public string HPA4143 { get { return "Dimmer Wi-Fi";}}
		override public string HPA4153 { get { return "Dimmer Led Wi-Fi";}}
		override public string HPA4302 { get { return "Disparador Escenas";}}
		override public string HPA4412 { get { return "Termostato Wi-Fi";}}
		override public string HPA4413 { get { return "Termostato Wi-Fi frío/calor";}}
		override public string HPA4414 { get { return "Termostato Wi-Fi frío/calor";}}
		override public string HPA4650 { get { return "Controlador de Seguridad";}}
		/// <summary>
		/// The category name ModelCategoryName_DoorLockGateways and the doorlocks gateway
		/// description return this same hub label, so the model, category and description only stay
		/// in step if all three are edited together.
		/// </summary>
		override public string HPA4970 { get { return "Fensania Connect | Hub";}}
		override public string Fensania4500 { get { return "Caja Fuerte Fensania 4500";}}
		/// <summary>
		/// Returns the same label as ModelSMYCurtains further down.
		/// </summary>
		override public string HPACurtains { get { return "Mi cortina";}}

		override public string ModelCategoryName_DoorLockGateways { get { return "Fensania Connect | Hub";}}
		/// <summary>
		/// The embedded CRLF pair splits the prompt into the password and installation requirement
		/// and the blinking-LED check. The Secondary message that follows holds the reset step for
		/// when that LED does not light.
		/// </summary>
		override public string ModelCategoryName_DoorLockGatewaysConfirmationMessageMain { get { return "Antes de continuar confirma que posees la contraseña de tu router Wi-Fi y que el dispositivo esté instalado como se indica en el manual de usuario.\r\nEl LED central debe encenderse en forma intermitente.";}}
		override public string ModelCategoryName_DoorLockGatewaysConfirmationMessageSecondary { get { return "Si el LED no enciende, deberás resetear el dispositivo presionando con un clip en la ranura que se encuentra al lado del conector USB.";}}

		override public string ModelCategoryName_SocketSwitch { get { return "Interruptores para enchufar";}}
		/// <summary>
		/// The full instruction is kept in Main, including the reset by five quick presses within
		/// two seconds, and Secondary returns an empty string.
		/// </summary>
		override public string ModelCategoryName_SocketSwitchConfirmationMessageMain { get { return "Antes de continuar, por favor confirmá que posees la contraseña de tu router Wi-Fi y que el interruptor está instalado de acuerdo al manual de instalación. El LED verde del botón deberá encenderse en forma intermitente, indicando que está listo para ser incorporado. Si no es así, deberás preparar el interruptor presionando el botón rápidamente cinco veces seguidas dentro de dos segundos.";}}
		override public string ModelCategoryName_SocketSwitchConfirmationMessageSecondary { get {return "";}}

		override public string ModelCategoryName_WallMount { get { return "Módulos para caja de luz";}}
		/// <summary>
		/// Same structure as the socket-switch prompt, but it refers to the module and its front
		/// LED and asks for at least five presses of any key in under two seconds.
		/// </summary>
		override public string ModelCategoryName_WallMountConfirmationMessageMain { get { return "Antes de continuar, por favor confirmá que posees la contraseña de tu router Wi-Fi y que el módulo está instalado de acuerdo al manual de instalación. El LED verde en el frente deberá encenderse en forma intermitente, indicando que está listo para ser incorporado. Si no es así, deberás preparar el módulo presionando cualquiera de las teclas rápidamente al menos cinco veces seguidas en menos de dos segundos.";}}
		override public string ModelCategoryName_WallMountConfirmationMessageSecondary { get { return "";}}

		/// <summary>
		/// Descriptions mostly reuse model-code labels verbatim: the dimmer text equals HPA4143 and
		/// the socket text equals HPA4133. The scene and security descriptions are worded
		/// differently from HPA4302 and HPA4650.
		/// </summary>
		override public string ModelDescription_JalvabexCurtain { get { return "Controlador Wi-Fi para cortinas motorizadas";}}
		override public string ModelDescription_JalvabexDimmer { get { return "Dimmer Wi-Fi";}}
		override public string ModelDescription_JalvabexDimmerLed { get { return "Dimmer Led Wi-Fi";}}
		override public string ModelDescription_JalvabexDoorlocksGateway { get { return "Fensania Connect | Hub";}}
		override public string ModelDescription_JalvabexScene { get { return "Disparador de escenas Wi-Fi";}}
		override public string ModelDescription_JalvabexSecurityController { get { return "Controlador de seguridad";}}
		override public string ModelDescription_JalvabexSocketOnOff { get { return "Enchufe interruptor Wi-Fi";}}
		override public string ModelDescription_JalvabexSwitchOnOff { get { return "Interruptor Wi-Fi";}}
		override public string ModelDescription_Thermostat { get { return "Termostato Wi-Fi";}}
		/// <summary>
		/// The thermostat category group follows the descriptions instead of sitting with the
		/// earlier category groups. Its Main text escapes the double quotes around the two button
		/// names.
		/// </summary>
		override public string ModelCategoryName_Thermostat { get { return "Termostatos";}}
		override public string ModelCategoryName_ThermostatConfirmationMessageMain { get { return"Antes de continuar, por favor confirmá que posees la contraseña de tu router Wi-Fi y que el termostato está instalado de acuerdo al manual de instalación. El ícono de comunicación Wi-Fi deberá encenderse en forma intermitente, indicando que el equipo está listo para ser incorporado. Si no es así, deberás preparar el termostato presionando simultáneamente las teclas \"más\" y \"menos\" durante cinco segundos.";}}
		override public string ModelCategoryName_ThermostatConfirmationMessageSecondary { get { return "";}}

		/// <summary>
		/// Air-conditioner category name. Its two confirmation messages are named with the
		/// SmartAirConditioner prefix rather than this property's name, so a search by this name
		/// will not find them.
		/// </summary>
		override public string ModelCategoryName_TELROLORAirConditionersWithSmartControl { get { return "Acondicionadores de aire TELROLOR con Smart Control"; } }
		override public string ModelCategoryName_SmartAirConditionerConfirmationMessageMain { get { return "Tu aire acondicionado TELROLOR Smart Control tiene que estar instalado y conectado a la red eléctrica para poder registrarlo."; } }
		override public string ModelCategoryName_SmartAirConditionerConfirmationMessageSecondary { get { return ""; } }

		override public string ModelCategoryName_TELROLORSmartControlKit { get { return "TELROLOR Smart Control Kit"; } }
		/// <summary>
		/// The kit group adds a fourth property, AfterLinkMain. Secondary returns text asking for a
		/// tap, and AfterLinkMain returns the fallback of using a separate outlet within six
		/// metres.
		/// </summary>
		override public string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageMain { get { return "Enchufa la unidad Wi-Fi como se indica en la imagen. Utiliza el toma en el frente del Smart Control Kit para enchufar tu aire acondicionado.\r\nEl LED de actividad quedará parpadeando en verde."; } }
		override public string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageSecondary { get { return "Toca este texto si no puedes hacerlo de este modo."; } }
		override public string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageAfterLinkMain { get { return "Si tu aire acondicionado tiene una ficha diferente o no puedes acceder al enchufe, deberás enchufar la unidad Wi-Fi en un tomacorriente distinto a no más de 6 metros de distancia del aire acondicionado."; } }

		override public string ModelSMYCurtains { get {return "Mi cortina";}}
		/// <summary>
		/// Description of the connected air conditioner; the kit description below repeats the kit
		/// category name exactly.
		/// </summary>
		override public string ModelDescription_TELROLORSmartControl { get { return "Aire acondicionado inteligente TELROLOR Smart Control"; } }
		override public string ModelDescription_TELROLORSmartControlKit { get { return "TELROLOR Smart Control Kit"; } }
		/// <summary>
		/// Written across several lines but, like every other getter here, it returns one literal,
		/// equal to both kit entries above it.
		/// </summary>
		override public string HPA4911 {
			get {
				return "TELROLOR Smart Control Kit";
			}
		}

		/// <summary>
		/// Air-conditioner model codes: 7032 and 7033 differ only by the frío/calor versus frío
		/// suffix, as do 7012 and 7013.
		/// </summary>
		override public string TELROLOR7032 { get {return "TELROLOR Silent Air Inverter frío/calor";}}
		override public string TELROLOR7033 { get {return "TELROLOR Silent Air Inverter frío";}}
		override public string TELROLOR7001 { get {return "TELROLOR Multisplit/Gems";}}
		override public string TELROLOR7002 { get {return "TELROLOR piso/techo";}}
		override public string TELROLOR7003 { get {return "TELROLOR baja silueta";}}
		override public string TELROLOR7012 { get {return "TELROLOR Silent Air frío/calor";}}
		override public string TELROLOR7013 { get {return "TELROLOR Silent Air frío";}}
		/// <summary>
		/// Unlike its neighbours, this code is labelled as a thermostat.
		/// </summary>
		override public string TELROLOR4413 { get {return "TELROLOR Termostato Smart Control";}}

		override public string ModelCategoryName_DVRCCTV { get { return "DVR - Camaras HD"; }}
		/// <summary>
		/// Main breaks lines with a bare LF, whereas the hub and kit prompts use CRLF.
		/// </summary>
		override public string ModelCategoryName_DVRCCTVConfirmationMessageMain { get { return "Antes de continuar, por favor confirmá que el dispositivo se encuentra conectado a la red eléctrica y a la red de internet.\nEl dispositivo deberá tener una luz roja encendida en el frente.";}}
		override public string ModelCategoryName_DVRCCTVConfirmationMessageSecondary { get { return "";}}

		override public string DVR{ get { return "DVR"; }}
		override public string ModelDescription_DVR { get { return "DVR"; }}

		override public string ModelDescription_Fensania4500 { get { return "Fensania Caja de Seguridad"; }}
		/// <summary>
		/// The safe prompt asks for Bluetooth and location services to be on and for a distance of
		/// no more than three metres. It uses LF breaks and typographic quotes around the key
		/// button.
		/// </summary>
		override public string ModelCategoryName_Fensania4500ConfirmationMessageMain { get { return "Antes de empezar verificar que el Bluetooth y la Geolocalización de tu dispositivo móvil estén activados.\nEn el teclado de tu Caja de seguridad pulsa el botón “llave” para encender el Bluetooth.\nEs importante que te encuentres a no más de 3 metros de distancia durante el proceso.";}}
		override public string ModelCategoryName_Fensania4500ConfirmationMessageSecondary { get { return "";}}
	}
}
