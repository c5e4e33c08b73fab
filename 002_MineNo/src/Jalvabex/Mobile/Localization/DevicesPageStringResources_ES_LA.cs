/*
 * Supplies the Spanish text for the devices pages by overriding string properties of
 * DevicesPageStringResources with getters that each return a fixed literal. The class holds no
 * fields, constructor or state, so properties can be read in any order and any number of times,
 * and each read returns the same interned string. Some values contain composite-format
 * placeholders such as {0}, {1} and {2} that a caller must fill. Others are sentence fragments
 * meant to sit next to another entry, or multi-line blocks whose breaks are embedded as \r\n or \n
 * escapes, several of them built by joining literals with +.
 */
namespace Jalvabex.Mobile.Localization
{
    /// <summary>
    /// Adds no members of its own; every property is an override, so code holding a
    /// DevicesPageStringResources reference gets these texts through virtual dispatch whenever this
    /// instance is the one in use. Any base property not overridden here keeps whatever the base
    /// class returns.
    /// </summary>
    public class DevicesPageStringResources_ES_LA : DevicesPageStringResources
    {
        public override string AdvancedSettings
        {
            get
            {
                // Short heading with no trailing colon, unlike field labels such as Brightness or
                // Contrast, which end in ':' because a value is shown after them.
                return "Avanzada"; 
            }
        }

        public override string AdviceLabel
        {
            get
            {
                return "Por favor selecciona el tipo de consulta que deseas realizar."; 
            }
        }

        public override string AdviceLabelNoDevices
        {
            get
            {
                // The \r\n\r\n pair leaves one empty line between the two sentences, and the text
                // ends with a colon, so it reads as the lead-in to a list that has to appear right
                // after it.
                return "No posees ningún dispositivo para realizar este tipo de consulta.\r\n\r\nPara poder consultar los registros de uso necesitas alguno de los siguientes dispositivos:"; 
            }
        }

        public override string AdviceLabelGuestHome
        {
            get
            {
                // One of three alternatives for the usage-records prompt, alongside AdviceLabel
                // and AdviceLabelNoDevices; the getters are independent, so which one is shown is
                // decided by whoever reads them.
                return "Para poder consultar los registros de uso necesitas ser dueño del hogar."; 
            }
        }

        public override string AirConditionerWithHeatMode
        {
            get
            {
                // The \" escapes put literal double quotes around the mode name inside the C#
                // string; without the backslashes the literal would end early and the file would
                // not compile.
                return "Mi aire acondicionado posee modo \"Calor\""; 
            }
        }

        public override string AutomaticFirmwareUpdate
        {
            get
            {
                return "Actualizar firmware automáticamente"; 
            }
        }

        public override string AutomaticPowerOff
        {
            get
            {
                // Ends with ':' like the other setting labels, so the setting's value is expected
                // beside it rather than inside the text.
                return "Apagado automático:"; 
            }
        }

        public override string AvailableDevices
        {
            get
            {
                return "Dispositivos disponibles"; 
            }
        }

        public override string BacklightOff
        {
            get
            {
                // The unit (seconds) is written into the label itself, so any number shown next to
                // it must be in seconds for the label to stay accurate.
                return "Apagado luz de pantalla (en segundos):"; 
            }
        }

        public override string TELROLOR4413_ProgrammingTypePrompt
        {
            get
            {
                // Its wording asks for a choice that Thermostat4413_ProgrammingType1 and
                // Thermostat4413_ProgrammingType2 below supply as option texts.
                return "Indica el tipo de equipo al que esta conectado tu termostato"; 
            }
        }

        public override string PromptDeleteDoorlockItem
        {
            get
            {
                // {0} sits inside escaped quotes, so string.Format(text, "Puerta") yields the name
                // wrapped in double quotes. The \r\n then moves the warning about erased codes
                // onto its own line. Compare PromptDeleteNotConnectedDoorlockItem, whose {0} has
                // no quotes.
                return "¿Estás seguro de que quieres eliminar: \"{0}\"?\r\nLos códigos previamente ingresados en la cerradura, excepto el codigo maestro, serán eliminados."; 
            }
        }

        public override string Brightness
        {
            get
            {
                // Label ending in ':' for a value shown beside it; Contrast, DimerizationSpeed and
                // AutomaticPowerOff follow the same pattern.
                return "Brillo:"; 
            }
        }

        public override string ButtonNone
        {
            get
            {
                return "Ninguno"; 
            }
        }

        public override string ButtonType
        {
            get
            {
                // No trailing colon, unlike SelectButtonType, which carries a {0} circuit slot and
                // asks the user to pick one of ButtonNone, PushButton, TwoPushButtons or Switch.
                return "Tipo de pulsador"; 
            }
        }

        public override string CalibrateAutomatic
        {
            get
            {
                // Paired with CalibrateManual; the two are separate properties, so each can be
                // changed without affecting the other.
                return "Calibración automática"; 
            }
        }

        public override string CalibrateLength
        {
            get
            {
                return "Calibrar largo"; 
            }
        }

        public override string CalibrateLengthNotStarted
        {
            get
            {
                // Failure message for starting the length calibration; CalibrateLengthStarted is
                // the success text, and choosing between them depends on the caller's own result
                // check.
                return "Calibración de cortina no pudo ser iniciada, por favor intente nuevamente más tarde."; 
            }
        }

        public override string CalibrateLengthPrompt
        {
            get
            {
                // Ends with a question, so it fits a yes/no confirmation, and it warns in advance
                // that the run can take one or two minutes.
                return "A continuación comenzará al proceso de calibración de longitud de la cortina, que puede durar uno o dos minutos. ¿Estás seguro?"; 
            }
        }

        public override string CalibrateLengthStarted
        {
            get
            {
                // Tells the user to wait until the curtain stops moving; it gives no duration,
                // unlike CalibrateLengthPrompt.
                return "Calibración de cortina iniciada correctamente, por favor espere hasta que la cortina deje de moverse."; 
            }
        }

        public override string CalibrateManual
        {
            get
            {
                return "Calibración manual"; 
            }
        }

        public override string CalibrateTravelTimeDown
        {
            get
            {
                // The two travel-time labels carry no unit, unlike BacklightOff, so any unit has
                // to come from what is displayed next to them.
                return "Tiempo de bajada"; 
            }
        }

        public override string CalibrateTravelTimeUp
        {
            get
            {
                return "Tiempo de subida"; 
            }
        }

        public override string CancelDeviceConfigurationPrompt
        {
            get
            {
                // Question with no placeholder, so it can be shown as-is without formatting.
                return "¿Estás seguro de que deseas cancelar la configuración?"; 
            }
        }

        public override string ChangeDimmerConfiguration
        {
            get
            {
                // Refers to "el siguiente botón", so the text reads correctly only when a button
                // is placed right after it; ChangeIRConfiguration uses the same construction.
                return "Si cambiaste de lámpara LED y necesitas reconfigurar el dispositivo para que funcione nuevamente toca el siguiente botón."; 
            }
        }

        public override string ChangeIRConfiguration
        {
            get
            {
                return "Si cambiaste de aire acondicionado y necesitas reconfigurar la unidad IR para que funcione con el nuevo aparato toca el siguiente botón."; 
            }
        }

        public override string Circuit
        {
            get
            {
                // Bare word with no number; texts that need a specific circuit, such as
                // ConfigureDevice_ConfigureYourDeviceCircuit and SelectButtonType, carry their own
                // {0} instead.
                return "Circuito"; 
            }
        }

        public override string ConfigureDevice_ConfigurationCompleted_L1
        {
            get
            {
                // The two sentences are split by a single \r\n, so they sit on consecutive lines
                // with no blank line between them.
                return "Todo listo.\r\nAhora espera por favor unos segundos mientras guardamos esta configuración."; 
            }
        }

        public override string ConfigureDevice_ConfigurationCompleted_L1AllDone
        {
            get
            {
                return "Ya puedes comenzar a utilizar de forma inteligente tu dispositivo."; 
            }
        }

        public override string ConfigureDevice_ConfigurationNotPossible1
        {
            get
            {
                // Ends with a trailing \r\n, so when ConfigureDevice_ConfigurationNotPossible2 is
                // appended directly after it, that text starts on a fresh line; shown alone, it
                // leaves an empty last line.
                return "No es posible verificar la configuración de tu dispositivo.\r\n"; 
            }
        }

        public override string ConfigureDevice_ConfigurationNotPossible2
        {
            get
            {
                // Joined from five literals with +. Each bullet starts with two spaces and a
                // hyphen and ends with \r\n, while the closing paragraph has no trailing break.
                // Because every break lives inside its own literal, editing one piece does not
                // move the others' line breaks.
                return "Puede deberse a alguna de las siguientes razones:\r\n" +
                "  - Su teléfono/tablet está conectado a una red Wi-Fi distinta de la red Wi-Fi a la que está conectado el dispositivo.\r\n" +
                "  - La red Wi-Fi a la que está conectado el dispositivo no está disponible momentaneamente.\r\n" +
                "  - La contraseña de la red Wi-Fi ingresada durante el alta del dispositivo es incorrecta.\r\n" +
                "Si es el último caso, no podrá controlar nunca su dispositivo. Para solucionar esta situación deberá: Volver el equipo a modo \"Conectar\" y comenzar el proceso de alta nuevamente. Consulte la ayuda para mayor información acerca de volver a registrar tu dispositivo."; 
            }
        }

        public override string ConfigureDevice_ConfigureYourDevice
        {
            get
            {
                // No placeholder, so it can be shown directly;
                // ConfigureDevice_ConfigureYourDeviceCircuit is the variant that names a circuit.
                return "Configura tu dispositivo"; 
            }
        }

        public override string ConfigureDevice_ConfigureYourDeviceCircuit
        {
            get
            {
                // {0} follows "Circuito": formatting with 2 gives "Configura el Circuito 2 de tu
                // dispositivo". Formatting with no argument makes string.Format throw
                // FormatException.
                return "Configura el Circuito {0} de tu dispositivo"; 
            }
        }

        public override string ConfigureDevice_DetectingWiFi
        {
            get
            {
                // Shares the text before the colon with ConfigureDevice_DetectingWiFi_Done, so
                // swapping one for the other changes only the state word after it.
                return "Detección de red Wi-Fi: detectando..."; 
            }
        }

        public override string ConfigureDevice_DetectingWiFi_Done
        {
            get
            {
                return "Detección de red Wi-Fi: Ok."; 
            }
        }

        public override string ConfigureDevice_PError_L1
        {
            get
            {
                // Two literals joined with +; the first ends with \r\n\r\n, leaving a blank line
                // before the help advice. Unlike ConfigureHPA4911_PError_L1, it does not end with
                // a colon, so nothing is expected to follow it.
                return "No es posible continuar con la configuración de tu dispositivo.\r\n\r\n" +
                "Consulta la guía de \"Solución de problemas\" en la Ayuda de esta App o ponte en contacto con el Centro de Atención al Cliente."; 
            }
        }

        public override string ConfigureDevice_UseSameConfigForCircuit2
        {
            get
            {
                // The button captions "Continuar" and "Configurar" are quoted as plain text, so
                // they must match the buttons the user actually sees for the instruction to make
                // sense; Setup returns the same "Configurar" word.
                return "Presiona \"Continuar\" en caso afirmativo o en \"Configurar\" en caso de querer otra configuración."; 
            }
        }

        public override string ConfigureDevice_UseSameConfigForCircuit2Prompt
        {
            get
            {
                // Circuits 1 and 2 are written into the text rather than passed as placeholders,
                // so this question only fits the case of copying circuit 1's settings to circuit
                // 2.
                return "Por favor indica si deseas utilizar para el Circuito 2 la misma configuración que para el Circuito 1."; 
            }
        }

        public override string ConfigureHPA4202_P1_L1
        {
            get
            {
                // Two lines joined by one \r\n. ConfigureHPA4302_P1_L1, ConfigureHPA4134_P1_L1,
                // ConfigureHPA4143_P1_L1 and ConfigureHPA4153_P1_L1 use the same second literal
                // and differ only in the device word of the first line.
                return "Ya tienes tu Cortina Smart vinculado a tu red Wi-Fi; ahora vamos a configurarlo.\r\n" +
                "Espera unos segundos mientras detectamos la configuración de tu dispositivo."; 
            }
        }

        public override string ConfiguringTheDevice_ConfiguringDevice
        {
            get
            {
                // Progress texts for the configuration steps; each is a complete sentence with no
                // placeholder, so they can be shown one after another as status lines.
                return "Actualizando configuración."; 
            }
        }

        public override string ConfiguringTheDevice_DeviceInfo
        {
            get
            {
                return "Obteniendo información del dispositivo."; 
            }
        }

        public override string ConfiguringTheDevice_JoiningToWiFiNetwork
        {
            get
            {
                return "Uniendo el dispositivo a tu red Wi-Fi."; 
            }
        }

        public override string ConfiguringTheDevice_ReadingWiFiNetworks
        {
            get
            {
                return "Obteniendo redes Wi-Fi."; 
            }
        }

        public override string ConfiguringTheDevice_SendingToCloud
        {
            get
            {
                return "Enviando información a la nube."; 
            }
        }

        public override string ConfiguringTheDevice_UpdatingFirmware
        {
            get
            {
                return "Actualizando firmware"; 
            }
        }

        public override string Congrats
        {
            get
            {
                // Single exclamation with Spanish opening and closing marks; it carries no
                // placeholder.
                return "¡Felicitaciones!"; 
            }
        }

        public override string ConsumptionSensor
        {
            get
            {
                return "Sensor de consumo"; 
            }
        }

        public override string Contrast
        {
            get
            {
                // Ends with ':' like Brightness, expecting the value control beside it.
                return "Contraste:"; 
            }
        }

        public override string CopyProgramming
        {
            get
            {
                return "Copiar programación"; 
            }
        }

        public override string CopyProgrammingAdvice
        {
            get
            {
                // Refers to "este botón", so it belongs next to the copy button.
                // CopyProgrammingPrompt, CopyProgrammingOk and CopyProgrammingNotOk cover the
                // confirmation and the two outcomes.
                return "Toca en este botón para copiar la programación del control remoto a esta cortina."; 
            }
        }

        public override string CopyProgrammingNotOk
        {
            get
            {
                return "Ocurrió un error copiando la programación en esta cortina."; 
            }
        }

        public override string CopyProgrammingOk
        {
            get
            {
                return "El copiado de la programación terminó correctamente."; 
            }
        }

        public override string CopyProgrammingPrompt
        {
            get
            {
                // Confirmation question with no placeholder, so the curtain is not named in the
                // text.
                return "¿Estás seguro que desea copiar la programación en esta cortina?"; 
            }
        }

        public override string CurtainsLength
        {
            get
            {
                return "Longitud de cortina"; 
            }
        }

        public override string DeviceFirmwareVersion
        {
            get
            {
                // Label only; the version number itself is not part of this string and has to be
                // shown beside it.
                return "Versión"; 
            }
        }

        public override string DeviceName
        {
            get
            {
                return "Nombre del dispositivo"; 
            }
        }

        public override string DeviceNamePromt
        {
            get
            {
                // Ends with ':' to introduce an input field. HomeGroupAndDeviceNamePromt is the
                // longer variant that asks for the home, room and device names together.
                return "Ingresa el nombre que deseas darle a este dispositivo:"; 
            }
        }

        public override string DevicesSettingsDetails
        {
            get
            {
                return "Administra los dispositivos de tu hogar"; 
            }
        }

        public override string DimerizationSpeed
        {
            get
            {
                return "Velocidad de Dimerización:"; 
            }
        }

        public override string DuplicatedDeviceName
        {
            get
            {
                // Validation message for a name already in use; EnterAValidDeviceName covers an
                // empty name. This class only supplies the text, and which one appears depends on
                // the caller's check.
                return "Este nombre de dispositivo ya está siendo utilizado. Por favor ingresa uno distinto."; 
            }
        }

        public override string EnrollEndpointForDeviceSelectDeviceModelTitle
        {
            get
            {
                return "Selecciona el tipo de dispositivo que deseas vincular."; 
            }
        }

        public override string EnrollEndpointForDeviceTitle
        {
            get
            {
                // Title-style text with no final period, while
                // EnrollEndpointForDeviceSelectDeviceModelTitle is a full sentence ending in one.
                return "Vincular dispositivo"; 
            }
        }

        public override string EnrollingEndpoint
        {
            get
            {
                // The trailing ellipsis marks an operation in progress.
                return "Vinculando dispositivo..."; 
            }
        }

        public override string EnterAValidDeviceName
        {
            get
            {
                return "Debes ingresar un nombre para el dispositivo"; 
            }
        }

        public override string EnterThePasswordOfThisWiFiNetword
        {
            get
            {
                // The '>' button caption is quoted with single quotes, which need no escaping in a
                // C# string; IsStep1Completed, LetsAddANewDevice_DevicesAvailable and
                // SelectWiFiNetwork name the same caption.
                return "Por favor ingresa la contraseña de esta red Wi-Fi y luego toca en el botón '>' para continuar."; 
            }
        }

        public override string ErrorDuringFirmwareUpgrade
        {
            get
            {
                // Ends with a question, so it expects a retry or cancel choice;
                // ErrorStoringDeviceOnTheCloud follows the same pattern.
                return "Ocurrió un error actualizando el firmware del dispositivo. ¿Deseas reintentar?"; 
            }
        }

        public override string ErrorJoiningDevice
        {
            get
            {
                // Points the user to technical support and asks no question, so it suits a dialog
                // that closes the flow rather than offering a retry.
                return "Hubo un error registrando el dispositivo, por favor contacta al servicio técnico para obtener más información acerca del problema."; 
            }
        }

        public override string VerifiyingCloudConnection
        {
            get
            {
                // Two paragraphs split by \r\n\r\n; the second states that the check can take up
                // to a minute.
                return "Estamos verificando que el equipo esté operativo y conectandosé a nuestros servidores.\r\n\r\nEste proceso puede tardar hasta un minuto."; 
            }
        }

        public override string ErrorVerifiyingCloudConnection
        {
            get
            {
                // Tells the user the whole process must start again, so unlike
                // ErrorDuringFirmwareUpgrade it offers no retry question.
                return "El equipo no puede conectarse con nuestros servidores. Es posible que hayas ingresado mal la clave de tu router Wi-Fi. \r\nDebes comenzar el proceso nuevamente."; 
            }
        }

        public override string ErrorJoiningDeviceNotSupported
        {
            get
            {
                // Same support advice as ErrorJoiningDevice, but for an unsupported model.
                return "Este modelo de dispositivo no está soportado, por favor contacta al servicio técnico para obtener más información acerca del problema."; 
            }
        }

        public override string ErrorOcurredConfiguringTheDevice
        {
            get
            {
                return "Ha ocurrido un error configurando el dispositivo."; 
            }
        }

        public override string ErrorStoringDeviceOnTheCloud
        {
            get
            {
                // Ends with a retry question after asking the user to check the internet
                // connection.
                return "Ocurrió un error guardando el dispositivo en la nube, por favor asegúrate de estar conectado a internet. ¿Deseas intentar nuevamente?"; 
            }
        }

        public override string FirmwareUpgrade
        {
            get
            {
                return "Actualización de firmware"; 
            }
        }

        public override string GroupsNoMandatoryForEndpoint
        {
            get
            {
                // Same sentence structure as GroupsNoMandatoryForCamera; the two differ only in
                // the consequence they state, so which applies depends on the kind of item being
                // grouped.
                return "Si no seleccionas ningún ambiente, no podrás controlar el dispositivo desde la pantalla principal."; 
            }
        }

        public override string GroupsNoMandatoryForCamera
        {
            get
            {
                return "Si no seleccionas ningún ambiente, la cámara no estará disponible desde la pantalla principal."; 
            }
        }

        public override string HomeGroupAndDeviceNamePromt
        {
            get
            {
                // Asks for three names at once and ends with a colon, expecting the input fields
                // below it.
                return "Al ser tu primer dispositivo, debes ingresar el nombre para tu hogar, tu ambiente y también el nombre que deseas darle a este dispositivo:"; 
            }
        }

        public override string Hours
        {
            get
            {
                // Plural, capitalised unit name; Minutes and Seconds follow the same form.
                return "Horas"; 
            }
        }

        public override string HPA4970_Enroll_ConfirmUnlockIsWorking
        {
            get
            {
                // Three literals joined with +: an explanation, a blank line, then one line per
                // button, each line except the last ending in \r\n. The quoted "Continuar" and
                // "Reintentar" captions must match the dialog's buttons.
                return "Para verificar que la cerradura se enroló correctamente estamos enviandole comandos de apertura.\r\n\r\n" +
                "Presiona en \"Continuar\" si la cerradura se abrió.\r\n" +
                "Presiona en \"Reintentar\" si la cerradura no se abrió y deseas reintentar el proceso."; 
            }
        }

        public override string HPA4970_Enroll_ConfirmUnlockIsWorkingPrompt
        {
            get
            {
                // Shown before the unlock commands are sent, while
                // HPA4970_Enroll_ConfirmUnlockIsWorking is worded for while they are being sent;
                // this one names only the "Continuar" button.
                return "Para verificar que la cerradura se enroló correctamente vamos a enviarle comandos de apertura.\r\n\r\n" +
                "Presiona en \"Continuar\" para comenzar con el proceso."; 
            }
        }

        public override string HPA4970_Enroll_InstructionsErrorRetry
        {
            get
            {
                // Offers both retry and cancel in words, so it fits a dialog that has both
                // choices.
                return "No fue posible vincular la cerradura. Puedes reintentar el proceso o cancelar y volverlo a intentar más tarde."; 
            }
        }

        public override string HPA4970_Enroll_InstructionsFor433
        {
            get
            {
                // Single paragraph of preconditions; the longer
                // HPA4970_Enroll_InstructionsForZigbee repeats its first sentence and adds
                // distance and master-code steps.
                return "Antes de continuar, asegúrese de que la cerradura esté conectada y funcionando. Además que la misma se encuentre cerrada."; 
            }
        }

        public override string HPA4970_Enroll_InstructionsForEnrollmentStarted
        {
            get
            {
                // Waiting message with no placeholder or time estimate.
                return "El proceso de enrolamiento ha comenzado. Espera por favor mientras configuramos la cerradura."; 
            }
        }

        public override string HPA4970_Enroll_InstructionsForZigbee
        {
            get
            {
                // Four paragraphs joined with +, each except the last ending in \r\n\r\n so that
                // blank lines separate them. The 5 and 30 metre figures are plain text, not
                // placeholders, so changing them means editing the literal. The last paragraph
                // repeats the code-erasure warning from PromptDeleteDoorlockItem.
                return "Antes de continuar, asegúrese de que la cerradura esté conectada y funcionando. Además de que la misma se encuentre cerrada.\r\n\r\n" +
                "Para vincular cerraduras,  el hub deberá estar a una distancia no mayor de 5 metros de la cerradura. Una vez que la vinculación haya sido exitosa, podrá re ubicar el hub dentro de una distancia no mayor a los 30 metros del dispositivo.\r\n\r\n" +
                "Necesitará estar cerca de su cerradura, tener el código maestro de la misma y seguir las instrucciones que aparecen en el manual de la cerradura para vincular un módulo de control remoto.\r\n\r\n" +
                "Advertencia: los códigos previamente ingresados en las cerraduras, excepto el codigo maestro, serán eliminados."; 
            }
        }

        public override string HPA4970_Enroll_InstructionsForZigbeeEnrollToNetwork
        {
            get
            {
                // Two paragraphs split by a blank line; the second warns about a time limit but
                // does not state its length.
                return "Por favor realiza el proceso indicado en el manual de la cerradura para enrollar la misma a una red.\r\n\r\n" +
                "Debes completar este proceso antes de que se acabe el tiempo de espera."; 
            }
        }

        public override string HPA4970_Enroll_SavingInformation
        {
            get
            {
                // Waiting message shown while data is stored; it has no placeholder.
                return "Estamos guardando la información de la cerradura."; 
            }
        }

        public override string HPA4970_Enroll_StartedPressButton
        {
            get
            {
                // Two paragraphs; the second names the "Continuar" caption in escaped quotes.
                return "Presiona el botón de registro de la cerradura para enrolarla a la red.\r\n\r\n" +
                "Luego presiona en el botón \"Continuar\" para continuar con el proceso."; 
            }
        }

        public override string IndicateCurtainLengthCalibration
        {
            get
            {
                // Worded as a choice to be made before the configuration ends, so an answer
                // control is expected beside it.
                return "Indica si deseas calibrar el largo de tu cortina al finalizar esta configuración"; 
            }
        }

        public override string InvalidPasswordWiFi
        {
            get
            {
                // States a minimum of one character; the wording is the only place that limit
                // appears in this class, so a change to the real validation rule must be mirrored
                // here by hand.
                return "Debes ingresar una contraseña válida (al menos 1 caracter)."; 
            }
        }

        public override string InvalidPasswordConfirmationWiFi
        {
            get
            {
                // Same one-character minimum as InvalidPasswordWiFi, applied to the confirmation
                // field.
                return "La confirmación de la contraseña debe ser válida (al menos 1 caracter)."; 
            }
        }

        public override string IsStep1Completed
        {
            get
            {
                // The \r\n falls mid-sentence, so "'>'" ends the first line and "para
                // continuar..." starts the second.
                return "Tu dispositivo está listo para ser registrado, por favor toca en el botón '>'\r\n" +
                "para continuar con el siguiente paso."; 
            }
        }

        public override string LetsAddANewDevice
        {
            get
            {
                // {0} sits in the second line after "tu": formatting with "teléfono" gives
                // "conectar tu teléfono a la red Wi-Fi...". LetsAddANewDevice_Help,
                // ReconnectingToWifi and ReconnectWiFiManually use {0} in the same "tu {0}"
                // position.
                return "Vamos a ayudarte a registrar tu nuevo dispositivo.\r\n" +
                "Lo primero que debes hacer es conectar tu {0} a la red Wi-Fi que emite el dispositivo a registrar."; 
            }
        }

        public override string LetsAddANewDevice_DevicesAvailable
        {
            get
            {
                // Two lines split by \r\n; the second asks for a selection and then the '>'
                // button.
                return "Encontramos estos dispositivos inteligentes dentro de tu red.\r\n" +
                "Por favor selecciona el que deseas registrar y luego toca en el botón '>' para continuar con la registración."; 
            }
        }

        public override string LetsAddANewDevice_Help
        {
            get
            {
                // Same "tu {0}" slot as LetsAddANewDevice, so both should be formatted with the
                // same device word.
                return "Toca aquí si necesitas ayuda sobre cómo conectar tu {0} a la red Wi-Fi que emite tu dispositivo."; 
            }
        }

        public override string LetsAddANewDeviceAutomaticConnection
        {
            get
            {
                // {0} completes the phrase "tu sistema", and the final period follows it directly.
                return "Estamos buscando dispositivos en la red para incorporarlos a tu sistema {0}."; 
            }
        }

        public override string LetsAddANewDeviceManualConnection
        {
            get
            {
                // Opens with \r\n\r\n, so the numbered steps start two lines down, separated from
                // any text placed just before. It needs two arguments, {0} in step 1 and {1} in
                // step 2: string.Format(text, "teléfono") alone throws FormatException because {1}
                // has no value.
                return "\r\n\r\n" +
                "1. Sal de esta App y toca la la opción \"Wi-Fi\" de tu {0} en el menú \"Ajustes\".\r\n\r\n" +
                "2. Conéctate a la red Wi-Fi que empieza con el nombre: {1}.\r\n\r\n" +
                "3. Luego regresa a esta App para continuar con el proceso."; 
            }
        }

        public override string LetsAddANewDeviceManualConnectionAfterFirmwareUpdate
        {
            get
            {
                // Takes three arguments: {0} and {1} both follow "tu", and {2} sits inside escaped
                // quotes in step 2. Passing only two values makes string.Format throw
                // FormatException, while a fourth value would simply be ignored.
                return "Necesitamos que vuelvas a conectar tu {0} a la red Wi-Fi que emite el dispositivo siendo registrado.\r\n\r\n" +
                "1. Sal de esta App y toca la la opción \"Wi-Fi\" de tu {1} en el menú \"Ajustes\".\r\n\r\n" +
                "2. Conéctate a la red Wi-Fi de tu dispositivo: \"{2}\".\r\n\r\n" +
                "3. Luego regresa a esta App para continuar con el proceso."; 
            }
        }

        public override string LowRSSIPrompt
        {
            get
            {
                // Two sentences split by a single \r\n, with the recommendation on the second
                // line.
                return "La señal de Wi-Fi del dispositivo es baja.\r\n" +
                "Recomendamos que optimices tu instalación reubicando el módem o utilizando un módem de mayor alcance antes de continuar."; 
            }
        }

        public override string MaintenanceFrequency
        {
            get
            {
                // Question asked before a choice of intervals; the intervals themselves are not
                // part of this text.
                return "¿Con qué frecuencia quieres recibir avisos de mantenimiento para este dispositivo?";
            }
        }

        public override string Metering
        {
            get
            {
                return "Medición de consumo"; 
            }
        }

        public override string MeteringCategories
        {
            get
            {
                // Plural heading with no colon, distinct from Metering, which names the feature.
                return "Categorías de medición"; 
            }
        }

        public override string Minutes
        {
            get
            {
                return "Minutos"; 
            }
        }

        public override string NewDevice
        {
            get
            {
                return "Nuevo dispositivo"; 
            }
        }

        public override string NewDeviceCompleted_L1
        {
            get
            {
                // The sentence is left open after the quoted "Continuar" caption with no period.
                // NewDeviceCompleted_L2 begins with a space and "para regresar...", which
                // completes it when the two are placed together.
                return "¡Felicitaciones! tu dispositivo fue registrado con éxito y quedó vinculado a tu red Wi-Fi.\r\n\r\n" +
                "Por favor toca en el botón \"Continuar\""; 
            }
        }

        public override string NewDeviceCompleted_L2
        {
            get
            {
                // The leading space is part of the value, so L1 followed by L2 reads
                // "...\"Continuar\" para regresar a la pantalla principal."; trimming it would run
                // the words together.
                return " para regresar a la pantalla principal."; 
            }
        }

        public override string NewDeviceCompleted_L2_ConfigurationRequired
        {
            get
            {
                // Alternative ending to NewDeviceCompleted_L1 for the case where configuration
                // must follow registration; it warns that cancelling leaves the device
                // uncontrollable.
                return "para configurar tu dispositivo antes de poder comenzar a utilizarlo. No canceles el proceso de configuración o no podrás controlar tu dispositivo."; 
            }
        }

        public override string NewUpdateFirmwareButton
        {
            get
            {
                // Refers to "este nuevo botón", so it belongs beside the firmware-update button.
                return "Ahora puedes actualizar el firmware de tus dispositivos tocando en este nuevo botón."; 
            }
        }

        public override string OnceAgainPlease
        {
            get
            {
                return "Una vez más por favor."; 
            }
        }

        public override string PleaseWaitWhileConfiguringTheDevice
        {
            get
            {
                // Three similar waiting messages follow (configuring, upgrading firmware,
                // connecting); each is a full sentence with no placeholder.
                return "Por favor espera unos segundos mientras configuramos tu dispositivo."; 
            }
        }

        public override string PleaseWaitWhileUpgratingDeviceFirmware
        {
            get
            {
                return "Por favor espera unos segundos mientras actualizamos el firmware de tu dispositivo."; 
            }
        }

        public override string PleaseWaitWhileWeConnectToTheDevice
        {
            get
            {
                return "Por favor espera unos segundos mientras nos conectamos a tu dispositivo."; 
            }
        }

        public override string PreparingDeviceForFirmwareUpgrade
        {
            get
            {
                // Status sentence with no placeholder, shown before the firmware transfer itself.
                return "Preparando el dispositivo para la actualización de firmware."; 
            }
        }

        public override string Programming
        {
            get
            {
                return "Programación"; 
            }
        }

        public override string PushButton
        {
            get
            {
                // One of the push-button type names, alongside TwoPushButtons, Switch and
                // ButtonNone.
                return "Pulsador"; 
            }
        }

        public override string ReconnectingToWifi
        {
            get
            {
                // {0} takes the same device word as LetsAddANewDevice. The text ends on "la
                // siguiente red Wi-Fi.", so the network name is expected to be shown after it.
                return "Para finalizar con la registración de tu dispositivo, estamos reconectando tu {0} a la siguiente red Wi-Fi."; 
            }
        }

        public override string ReconnectWiFiManually
        {
            get
            {
                // The 30-second figure is text only, so a different wait length elsewhere would
                // make the message inaccurate; {0} is the same "tu {0}" device word.
                return "Si ves este mensaje por más de 30 segundos, por favor dirígete a la configuración de redes Wi-Fi de tu {0} y conéctate manualmente a esta red Wi-Fi."; 
            }
        }

        public override string RemoteControlNotIdentified
        {
            get
            {
                // States the failure only; RemoteControlNotIdentified_WF holds the follow-up
                // advice.
                return "No fue posible identificar el control remoto de tu aire acondicionado."; 
            }
        }

        public override string RemoteControlNotIdentified_WF
        {
            get
            {
                // Two paragraphs split by a blank line: a reminder about the network, then how to
                // read the red light.
                return "Recuerda que para poder configurar su equipo, debe estar conectado a la red Wi-Fi en la cual lo registraste.\r\n\r\n" +
                "Si la unidad Wi-Fi parpadea una luz roja significa que ésta no tiene conexión a Internet. Seguramente la contraseña de la red Wi-Fi usada en la registración del dispositivo fue incorrecta."; 
            }
        }

        public override string Seconds
        {
            get
            {
                return "Segundos"; 
            }
        }

        public override string SelectButtonType
        {
            get
            {
                // {0} follows "Circuito": formatting with 1 gives "Indica el tipo de pulsador para
                // el Circuito 1".
                return "Indica el tipo de pulsador para el Circuito {0}"; 
            }
        }

        public override string SelectDeviceForUsageRecords
        {
            get
            {
                // Selection prompt with no placeholder; the device list is shown separately.
                return "Por favor selecciona el dispositivo para el cual deseas ver los registros de uso."; 
            }
        }

        public override string SelectTheDeviceYouWantToRegister
        {
            get
            {
                return "Por favor selecciona el tipo de dispositivo que deseas registrar."; 
            }
        }

        public override string SelectWiFiNetwork
        {
            get
            {
                // Two literals joined with +; a blank line separates the network-choice
                // instruction from the '>' instruction.
                return
                    "Selecciona la red Wi-Fi que utilizará el dispositivo para comunicarse. Usualmente es la red Wi-Fi de tu hogar/oficina. \r\n\r\n" +
                    "Luego toca en el botón '>' para continuar."; 
            }
        }

        public override string Setup
        {
            get
            {
                // Same word as the "Configurar" caption quoted in
                // ConfigureDevice_UseSameConfigForCircuit2, so the two should be changed together.
                return "Configurar"; 
            }
        }

        public override string SkipFirmwareUpdate
        {
            get
            {
                return "Omitir actualización"; 
            }
        }

        public override string State
        {
            get
            {
                // TapOnStateForThisDevice quotes this label as "Estado", so renaming one means
                // updating the other.
                return "Estado"; 
            }
        }

        public override string Switch
        {
            get
            {
                // Name for a plain key, set apart from SwitchNumber, which carries a number slot.
                return "Tecla normal";
            }
        }

        public override string SwitchNumber
        {
            get
            {
                // {0} is the key number: formatting with 2 gives "Tecla 2".
                return "Tecla {0}";
            }
        }

        public override string SendByEmailInstructions
        {
            get
            {
                // Ends with a period, not a colon, though an address field is expected to follow
                // it.
                return "Ingresa la dirección de Email a la cual desea enviar el reporte de registros de uso.";
            }
        }

        public override string SendByEmail
        {
            get
            {
                return "Enviar por Email";
            }
        }

        public override string RequestedInformationWasSent
        {
            get
            {
                // Confirmation with no placeholder, so it does not name the recipient address.
                return "La información solicitada fue enviada.";
            }
        }

        public override string TapOnStateForThisDevice
        {
            get
            {
                // The quoted "Estado" must match the State label for the instruction to point at
                // the right control.
                return "Este dispositivo require de tu atención. Toca en \"Estado\" para mayor información."; 
            }
        }

        public override string Thermostat4413_ProgrammingType1
        {
            get
            {
                // Option text for the choice asked by TELROLOR4413_ProgrammingTypePrompt;
                // Thermostat4413_ProgrammingType2 is the other option.
                return "Equipo multiposición bomba de calor de 2 etapas"; 
            }
        }

        public override string Thermostat4413_ProgrammingType2
        {
            get
            {
                return "Calefactor a gas de dos etapas"; 
            }
        }

        public override string ThisIsTheWiFiYouSelected
        {
            get
            {
                // Shown with the chosen network; the network name is not part of this text.
                return "Ésta es la red Wi-Fi que el dispositivo utilizará para comunicarse."; 
            }
        }

        public override string TryAgain
        {
            get
            {
                return "¡Vuelve a intentarlo!"; 
            }
        }

        public override string TwoPushButtons
        {
            get
            {
                // Button-type name alongside PushButton.
                return "Pulsador doble"; 
            }
        }

        public override string UpdateFirmwareCompleted
        {
            get
            {
                // Success text; UpdateFirmwareLocalNotStarted and UpdateFirmwareNotStarted are the
                // two failure texts, differing in the advice they give.
                return "La actualización de firmware ha terminado correctamente."; 
            }
        }

        public override string UpdateFirmwareLocalNotStarted
        {
            get
            {
                // Advises checking the Wi-Fi signal, while UpdateFirmwareNotStarted only asks the
                // user to wait and retry.
                return "La actualización de firmware no pudo completarse. Verifica que tienes buena señal de la red Wi-Fi e intenta nuevamente."; 
            }
        }

        public override string UpdateFirmwareNotStarted
        {
            get
            {
                return "La actualización de firmware no pudo ser comenzada, por favor espera unos segundos e intenta nuevamente."; 
            }
        }

        public override string UpdateFirmwarePrompt
        {
            get
            {
                // Warns that the device stops responding for one or two minutes;
                // UpdateFirmwareStarted gives a shorter estimate of under a minute.
                return "El proceso puede tardar uno o dos minutos durante los cuales el dispositivo no responderá."; 
            }
        }

        public override string UpdateFirmwareStarted
        {
            get
            {
                return "La actualización de firmware ha comenzado correctamente. El dispositivo estará disponible nuevamente en menos de un minuto."; 
            }
        }

        public override string Usage
        {
            get
            {
                // Abbreviated form of UsageRecords; the period after "Reg" marks the abbreviation.
                return "Reg. de uso"; 
            }
        }

        public override string UsageRecords
        {
            get
            {
                return "Registros de uso"; 
            }
        }

        public override string UsageRecords_DailyForEndpointID
        {
            get
            {
                // {0} sits in single quotes: formatting with "Lámpara" gives "Registro uso diario
                // para 'Lámpara'.".
                return "Registro uso diario para '{0}'."; 
            }
        }

        public override string UsageRecords_PowerMeteringForCurrentHome
        {
            get
            {
                // Same single-quote pattern as UsageRecords_DailyForEndpointID, with the home name
                // in {0}.
                return "Registro de consumo para el hogar '{0}'."; 
            }
        }

        public override string UsageRecords_SelectTheDate
        {
            get
            {
                return "Selecciona la fecha:"; 
            }
        }

        public override string UsageRecords_SelectThePeriod
        {
            get
            {
                // Ends with ':' like UsageRecords_SelectTheDate, expecting a picker beside it.
                return "Selecciona el período:"; 
            }
        }

        public override string UsageRecordsByEndpointID
        {
            get
            {
                return "Registro de uso por día por dispositivo."; 
            }
        }

        public override string UsageRecordsForDoorlocks
        {
            get
            {
                // Heading for lock events, separate from the consumption and per-device headings.
                return "Eventos de cerraduras";
            }
        }

        public override string UsageRecordsbyMeteringCategory
        {
            get
            {
                return "Registros de consumo"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_April
        {
            get
            {
                // The month names here and below follow the alphabetical order of their English
                // property names, not the calendar, so code that needs calendar order has to list
                // them itself.
                return "Abril";
            }
        }

        public override string UsageRecordsbyMeteringCategory_August
        {
            get
            {
                return "Agosto"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_December
        {
            get
            {
                return "Diciembre"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_February
        {
            get
            {
                return "Febrero"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_January
        {
            get
            {
                return "Enero"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_July
        {
            get
            {
                return "Julio"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_June
        {
            get
            {
                return "Junio"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_LastWeek
        {
            get
            {
                // One of the period choices along with UsageRecordsbyMeteringCategory_Yesterday
                // and UsageRecordsbyMeteringCategory_WholeYear, which sit among the month names.
                return "La semana pasada"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_March
        {
            get
            {
                return "Marzo"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_May
        {
            get
            {
                return "Mayo"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_November
        {
            get
            {
                return "Noviembre"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_October
        {
            get
            {
                return "Octubre"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_September
        {
            get
            {
                return "Septiembre"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_WholeYear
        {
            get
            {
                return "Todo el año"; 
            }
        }

        public override string AllDoorlocks
        {
            get
            {
                // Option that covers every lock at once; it carries no count or placeholder.
                return "Todas las cerraduras"; 
            }
        }

        public override string UsageRecordsbyMeteringCategory_Yesterday
        {
            get
            {
                return "Ayer"; 
            }
        }

        public override string UsageRecordsNoDataFound
        {
            get
            {
                // Empty-result message with no placeholder, so it does not name the date or period
                // that was searched.
                return "No se encontraron datos."; 
            }
        }

        public override string UseVibrationSensorToChangeState
        {
            get
            {
                // Option label for a setting; VibrationSensor is the shorter name of the same
                // sensor.
                return "Utilizar sensor de vibración para ajustar estado"; 
            }
        }

        public override string VibrationSensor
        {
            get
            {
                return "Sensor de vibración"; 
            }
        }

        public override string WaitWhileWeCheckFirmwareVersions
        {
            get
            {
                // Status sentence shown while versions are compared;
                // WaitWhileWeDownloadNewFirmware is the download step.
                return "Comprobando la versión de firmware de tus dispositivos."; 
            }
        }

        public override string WaitWhileWeDownloadNewFirmware
        {
            get
            {
                return "Espera por favor mientras descargamos el firmware más reciente para tus dispositivos."; 
            }
        }

        public override string WeAreAlmostDone
        {
            get
            {
                // Exclamation with opening and closing marks and no placeholder.
                return "¡Ya casi terminamos!"; 
            }
        }

        public override string WeNeedAccessToYourLocation
        {
            get
            {
                // Explains why location access is requested, tying it to connecting to the Wi-Fi
                // network.
                return "Necesitamos acceder a tu ubicación actual. Este permiso es requerido por Android para conectarnos a tu red Wi-Fi."; 
            }
        }

        public override string WiFiNetworks
        {
            get
            {
                return "Redes Wi-Fi"; 
            }
        }

        public override string YouAreConnectedToTheDevice
        {
            get
            {
                // Ends with ':' so that the device name is shown after it.
                return "Estás conectado a este dispositivo:"; 
            }
        }

        public override string YouAreManagingDevicesFromTheHome
        {
            get
            {
                // {0} is the home name, placed right before the final period: "Casa" gives "...del
                // hogar: Casa.".
                return "Estás administrando los dispositivos del hogar: {0}."; 
            }
        }

        public override string YouAreStillConnectedToTheDeviceWiFi_Phone
        {
            get
            {
                // The phone and tablet variants differ in gender agreement ("conectado" against
                // "conectada") as well as in the device word, so they are kept as two strings
                // rather than one text with a placeholder.
                return "Recuerda que tu teléfono aun está conectado a la red Wi-Fi del dispositivo. Para poder seguir usando la App te recomendamos que te reconectes a la Wi-Fi de tu hogar."; 
            }
        }

        public override string YouAreStillConnectedToTheDeviceWiFi_Tablet
        {
            get
            {
                return "Recuerda que tu tablet aun está conectada a la red Wi-Fi del dispositivo. Para poder seguir usando la App te recomendamos que te reconectes a la red Wi-Fi de tu hogar."; 
            }
        }

        public override string Doorlock433_ElectroIman
        {
            get
            {
                // Fixed lock-type option names; they take no placeholder and are returned as
                // single labels.
                return "Electro Imán"; 
            }
        }

        public override string Doorlock433_E_Sobreponer
        {
            get
            {
                return "Cerradura sobreponer"; 
            }
        }

        public override string Doorlock433_E_XTR
        {
            get
            {
                return "Phillips XTR"; 
            }
        }

        public override string Doorlock433_E_Cantonera
        {
            get
            {
                return "Cantonera eléctrica"; 
            }
        }

        public override string DoorlockZigbee_YDF3040
        {
            get
            {
                // Model codes returned as plain text with no translation, since they are
                // designations rather than words.
                return "YDF30/40";
            }
        }

        public override string DoorlockZigbee_YMF3040
        {
            get
            {
                return "YMF30/40";
            }
        }

        public override string DoorlockZigbee_YRL_Cerrojo
        {
            get
            {
                return "YRD221";
            }
        }

        public override string DoorlockZigbee_YRL_Manija
        {
            get
            {
                return "YRL221";
            }
        }

        public override string DoorlockZigbee_YRL_256
        {
            get
            {
                return "YRD256";
            }
        }

        public override string ConfigureHPA4911_P1_L1
        {
            get
            {
                // Two literals split by \r\n; the second names the "Comenzar" caption in escaped
                // quotes, which must match the start button.
                return "Ya tienes tu Smart Control Kit vinculado a tu red Wi-Fi; ahora vamos a configurar la unidad IR.\r\n" +
                "Inserta las pilas en la unidad IR, cierra la tapa del producto y toca el botón \"Comenzar\".";
            }
        }

        public override string ConfigureHPA4911_P1_L2
        {
            get
            {
                // Tells the user to wait before fixing the unit; ConfigureHPA4911_P8_L1 is the
                // later step that says when to attach it.
                return "IMPORTANTE: ¡Todavía no debes fijar la unidad IR en tu aire acondicionado! Al final de esta configuración te indicaremos cuándo usar el sticker.";
            }
        }

        public override string ConfigureHPA4911_P2_L1
        {
            get
            {
                return "Espera unos segundos mientras detectamos la configuración de tu Smart Control Kit.";
            }
        }

        public override string ConfigureHPA4911_P2_DetectingUnits
        {
            get
            {
                // Shares the text before the colon with ConfigureHPA4911_P2_DetectingUnits_Done,
                // so switching between them changes only the trailing state word.
                return "Configuración de unidad IR: detectando...";
            }
        }

        public override string ConfigureHPA4911_P2_DetectingUnits_Done
        {
            get
            {
                return "Configuración de unidad IR: Ok.";
            }
        }

        public override string ConfigureHPA4911_P2_PreparingIR
        {
            get
            {
                // Same prefix-and-state pattern as the detecting pair above, with
                // ConfigureHPA4911_P2_PreparingIR_Done as its finished form.
                return "Configuración de unidad Wi-Fi: configurando...";
            }
        }

        public override string ConfigureHPA4911_P2_PreparingIR_Done
        {
            get
            {
                return "Configuración de unidad Wi-Fi: Ok.";
            }
        }

        public override string ConfigureHPA4911_P4_L1a
        {
            get
            {
                // Ends with \r\n, so ConfigureHPA4911_P4_L1b placed right after it starts on a
                // fresh line.
                return "No es posible verificar la configuración de tu TELROLOR Smart Control Kit.\r\n";
            }
        }

        public override string ConfigureHPA4911_P4_L1b
        {
            get
            {
                // Three hyphen bullets joined with +, each except the last ending in \r\n\r\n. The
                // 6 metre figure is plain text and also appears in ConfigureHPA4911_P9_L2, so both
                // must be edited together.
                return "- Recuerda que para poder configurar tu equipo, debe estar conectado a la red Wi-Fi en la cual lo registró.\r\n\r\n" +
                        "- Si en la unidad Wi-Fi parpadea brevemente una luz roja significa que ésta no tiene conexión a Internet. Seguramente la contraseña de la red Wi-Fi usada en la registración del dispositivo fue incorrecta.\r\n\r\n" +
                        "- Recuerda que la unidad Wi-Fi no debe ubicarse a más de 6 metros de distancia del aire acondicionado para asegurar el óptimo funcionamiento.";
            }
        }

        public override string ConfigureHPA4911_P5_L1_1
        {
            get
            {
                // First half of a two-part instruction; ConfigureHPA4911_P5_L1_2 holds the action
                // the user must take.
                return "Smart Control Kit necesita sincronizarse con el control remoto de tu aire acondicionado.";
            }
        }

        public override string ConfigureHPA4911_P5_L1_2
        {
            get
            {
                return "Apunta con el control remoto a la unidad IR y toca el botón de encendido del control remoto de tu aire acondicionado.";
            }
        }

        public override string ConfigureHPA4911_P5_L2
        {
            get
            {
                // States that the flow waits for the remote to be identified; it gives no time
                // limit.
                return "La configuración continuará una vez que el control remoto haya sido identificado.";
            }
        }

        public override string ConfigureHPA4911_P6_L2
        {
            get
            {
                // Asks for a second press of the same power button named in
                // ConfigureHPA4911_P5_L1_2.
                return "Presiona nuevamente el botón de encendido del control remoto.";
            }
        }

        public override string ConfigureHPA4911_P7_L1
        {
            get
            {
                // Two sentences split by \r\n: a success line, then the placement instruction.
                return "¡Se identificó el control remoto correctamente!\r\nPor favor acerca la unidad IR lo más cerca del display de tu aire acondicionado pero sin obstruirlo.";
            }
        }

        public override string ConfigureHPA4911_P7_L2
        {
            get
            {
                // Ends with a yes/no question about beeps every three seconds; the interval is
                // text only.
                return "La unidad IR está emitiendo comandos para comunicarse con tu aire acondicionado.\r\n¿Puedes escuchar regularmente los \"beeps\" cada tres segundos?";
            }
        }

        public override string ConfigureHPA4911_P5Retry_L1
        {
            get
            {
                // Retry text that repeats the placement instruction of ConfigureHPA4911_P7_L1
                // without its success sentence; ConfigureHPA4911_P5Retry_L2 adds the 5 cm figure.
                return "Por favor acerca la unidad IR lo más cerca posible del display de tu aire acondicionado pero sin obstruirlo.";
            }
        }

        public override string ConfigureHPA4911_P5Retry_L2
        {
            get
            {
                return "La posición óptima es a no más de 5 cm. de distancia del receptor IR del aire acondicionado, que en general coincide con la ubicación del display.";
            }
        }

        public override string ConfigureHPA4911_P8_L1
        {
            get
            {
                // Refers back to where the unit was when the beeps were heard, so it follows the
                // step that asked about them.
                return "Retira el protector del sticker de la parte trasera de la unidad IR y fíjalo en el frente del aire acondicionado, en el mismo lugar en que estaba cuando escuchaste los \"beeps\".";
            }
        }

        public override string ConfigureHPA4911_P9_L1
        {
            get
            {
                // Each option line starts with seven spaces before its hyphen; that spacing is
                // part of the literal and shows as-is wherever whitespace is not collapsed.
                return "Por favor indica si:\r\n" +
                    "       - Tu acondicionador de aire está enchufado a la unidad Wi-Fi.\r\n" +
                    "       - Tu acondicionador de aire está enchufado en otro tomacorriente.";
            }
        }

        public override string ConfigureHPA4911_P9_L2
        {
            get
            {
                // Two paragraphs; the second asks the user to pick an image, so images must be
                // shown with this text.
                return "La unidad Wi-Fi no debe ubicarse a más de 6 metros de distancia del aire acondicionado para asegurar el óptimo funcionamiento.\r\n\r\n" +
                    "Por favor selecciona la imagen que corresponda con la instalación de tu aire acondicionado.";
            }
        }

        public override string ConfigureHPA4911_P10_L1
        {
            get
            {
                return "¿Tu aire acondicionado posee el modo \"calor\"?";
            }
        }

        public override string ConfigureHPA4911_P10_L2
        {
            get
            {
                // Two lines split by \r\n, one per answer, each naming its caption in escaped
                // quotes.
                return "Selecciona \"Sí\" en caso de que tu aire acondicionado sea frío/calor.\r\nSelecciona \"No\" en caso de que sea solamente frío.";
            }
        }

        public override string ConfigureHPA4911_P11_L1_1
        {
            get
            {
                return "Ajuste de temperatura ambiente.";
            }
        }

        public override string ConfigureHPA4911_MeasureRoomTemperature
        {
            get
            {
                // Same two sentences as ConfigureHPA4911_MeasureRoomTemperature_WithoutLinebreak,
                // but with \r\n in place of the joining space.
                return "Esta es la temperatura ambiente medida.\r\nSi lo deseas puedes ajustarla a continuación.";
            }
        }

        public override string ConfigureHPA4911_MeasureRoomTemperature_WithoutLinebreak
        {
            get
            {
                // The single-line variant of ConfigureHPA4911_MeasureRoomTemperature, for places
                // where a forced break is not wanted.
                return "Esta es la temperatura ambiente medida. Si lo deseas puedes ajustarla a continuación.";
            }
        }

        public override string ConfigureHPA4911_P11_L2
        {
            get
            {
                return "Recuerda que puedes realizar este ajuste en cualquier momento desde la configuración avanzada del dispositivo.";
            }
        }

        public override string ConfigureHPA4911_P12_L1
        {
            get
            {
                // Instruction step; ConfigureHPA4911_P12_L2a and ConfigureHPA4911_P12_L2b give the
                // wait condition and the follow-up question.
                return "Por favor en caso de que tu aire acondicionado esté encendido, apágalo ahora usando el control remoto.";
            }
        }

        public override string ConfigureHPA4911_P12_L2a
        {
            get
            {
                return "Continúa solamente cuando tu aire acondicionado se haya apagado completamente.";
            }
        }

        public override string ConfigureHPA4911_P12_L2b
        {
            get
            {
                return "¿Tu aire acondicionado ya está apagado?";
            }
        }

        public override string ConfigureHPA4911_PFinal_L1AllDone
        {
            get
            {
                return "Ya puedes comenzar a utilizar de forma inteligente tu aire acondicionado.";
            }
        }

        public override string ConfigureHPA4911_PError_L1
        {
            get
            {
                // Ends with a colon after a blank line so that ConfigureHPA4911_PError_L2 can
                // follow it as the contact detail.
                return "No es posible continuar con la configuración de tu TELROLOR Smart Control Kit.\r\n\r\n" +
                    "Consulta la guía de \"Solución de problemas\" o ponte en contacto con el Centro de Atención al Cliente:";
            }
        }

        public override string ConfigureHPA4911_PError_L2
        {
            get
            {
                // Contact line that completes the colon of ConfigureHPA4911_PError_L1; it is a
                // fixed literal, not a placeholder.
                return "0800-555-0100.";
            }
        }

        public override string ConfigureHPA4302_P1_L1
        {
            get
            {
                return "Ya tienes tu dispositivo Escena vinculado a tu red Wi-Fi; ahora vamos a configurarlo.\r\n" +
                "Espera unos segundos mientras detectamos la configuración de tu dispositivo."; 
            }
        }

        public override string ConfigureHPA4134_P1_L1
        {
            get
            {
                return "Ya tienes tu dispositivo Interruptor vinculado a tu red Wi-Fi; ahora vamos a configurarlo.\r\n" +
                "Espera unos segundos mientras detectamos la configuración de tu dispositivo."; 
            }
        }

        public override string ConfigureHPA4143_P1_L1
        {
            get
            {
                return "Ya tienes tu dispositivo Dimmer vinculado a tu red Wi-Fi; ahora vamos a configurarlo.\r\n" +
                "Espera unos segundos mientras detectamos la configuración de tu dispositivo."; 
            }
        }

        public override string ConfigureHPA4302_SelectButtonTypeActionForSwitch
        {
            get
            {
                // Ends with ':' so that the key's name or number is shown after it.
                return "Configura el tipo de tecla y las escenas a ejecutar para la tecla:"; 
            }
        }

        public override string ConfigureHPA4302_SelectAnSceneForTheButton
        {
            get
            {
                // Validation message for a key that has no scene selected.
                return "Debe seleccionar la escena a ejecutar."; 
            }
        }

        public override string ConfigureHPA4302_NoProgrammedSceneYet
        {
            get
            {
                return "Sin escena programada aún."; 
            }
        }

        public override string ConfigureHPA4302_SelectAnScene
        {
            get
            {
                return "Selecciona la escena que deseas ejecutar con esta tecla."; 
            }
        }

        public override string ConfigureHPA4302_RunScene
        {
            get
            {
                // {0} is the scene name, placed before the closing period: "Noche" gives "Escena a
                // ejecutar: Noche.".
                return "Escena a ejecutar: {0}."; 
            }
        }

        public override string ConfigureHPA4153_P1_L1
        {
            get
            {
                return "Ya tienes tu dispositivo Dimmer Led vinculado a tu red Wi-Fi; ahora vamos a configurarlo.\r\n" +
                "Espera unos segundos mientras detectamos la configuración de tu dispositivo."; 
            }
        }

        public override string ConfigureHPA4153_P3_L1
        {
            get
            {
                // {0} follows "Circuito": formatting with 1 gives "...la lámpara conectada al
                // Circuito 1 se encuentra encendida...".
                return "Por favor indica si la lámpara conectada al Circuito {0} se encuentra encendida y sin parpadear."; 
            }
        }

        public override string ConfigureHPA4153_P3_L2
        {
            get
            {
                // Names the "Si" and "No" captions in escaped quotes, which must match the
                // dialog's buttons.
                return "Presiona \"Si\" en caso afirmativo o en \"No\" en caso de que se encuentre apagada o parpadeando."; 
            }
        }

        public override string PromptDeleteNotConnectedDoorlockItem
        {
            get
            {
                // {0} has no quotes, unlike PromptDeleteDoorlockItem; this text covers the case
                // where the hub is offline and says existing access codes stay valid.
                return "¿Estás seguro de que quieres eliminar: {0}? El HUB no está conectado en este momento a la red. Los códigos de acceso para tus cerraduras ingresados desde Fensania Connect seguirán vigentes.";
            }
        }

        public override string FocusQRCodeOrWriteSerialNumber
        {
            get
            {
                // The two sentences are split by a bare \n rather than the \r\n most entries here
                // use.
                return "Por favor apunte la camara al codigo QR de su dispositivo y apriete el boton para escanearlo.\nSi lo prefiere puede escribir el numero de serie de su dispositivo.";
            }
        }

        public override string UsageRecordsFooterText
        {
            get
            {
                // Footer note with no placeholder, so it does not name the selected home.
                return "Todo los datos de esta sección son sobre dispositivos del hogar seleccionado";
            }
        }

        public override string UsageRecordsByPeriod 
        {
            get {
                // Getter written with its opening brace on the same line; it behaves like every
                // other getter here.
                return "Registros de uso por período.";
            }
        }

        public override string UsageRecordsSendReportByEmail
        {
            get
            {
                return "Enviar informes por email";
            }
        }

        public override string UsageRecordsMeteringFooterText
        {
            get
            {
                // Footer limiting the metering feature to one device type, as fixed text.
                return "Funcionalidad disponible solo para Enchufes interruptores.";
            }
        }

        public override string PromptDeleteCameraItem
        {
            get
            {
                // Plain deletion prompt with an unquoted {0} and no extra warning.
                return "¿Estás seguro de que quieres eliminar: {0}?";
            }
        }

        public override string InsertDVRUsername
        {
            get
            {
                // Field labels ending in ':' for the recorder's user and password inputs.
                return "Usuario:";
            }
        }

        public override string InsertDVRPassword
        {
            get
            {
                return "Contraseña:";
            }
        }

        public override string WaitForBLEConnection
        {
            get
            {
                // Waiting message for the Bluetooth connection, with no time estimate.
                return "Espera mientras se establece la conexión Bluetooth con tu Caja de Seguridad.";
            }
        }

        public override string BLEError
        {
            get
            {
                // Two paragraphs split by \n; the 3 metre distance in the second is text only.
                return "No fue posible establecer la comunicación Bluetooth con la Caja de Seguridad. Puedes reintentar el proceso o cancelar y volver a intentarlo más tarde.\nIMPORTANTE: para asegurar la conexión Bluetooth deberás encontrarte a no más de 3 metros de distancia de la Caja de Seguridad durante este proceso.";
            }
        }

        public override string WeNeedMasterPin
        {
            get
            {
                // Lead-in for the administrator code input, with no final period or colon.
                return "Para vincular la caja de seguridad necesitamos verificar el código de administrador";
            }
        }

        public override string MasterPinError
        {
            get
            {
                // The first line is written in upper case in the literal itself, not changed at
                // runtime; a single \n separates it from the reason.
                return "NO ES POSIBLE REALIZAR LA VINCULACIÓN CON LA CAJA DE SEGURIDAD.\nEl código que ingresaste no coincide con el código de seguridad registrado en la caja.";
            }
        }

        public override string Sound
        {
            get
            {
                return "Sonido";
            }
        }

        public override string SynchronizingSafeLock
        {
            get
            {
                // Two sentences split by \n; the second warns the sync can take several minutes.
                return "Estamos sincronizando los datos de tu Caja de Seguridad con tu cuenta Fensania Connect.\nEsta operación puede tardar unos minutos";
            }
        }

        public override string CongratulationSafeLock
        {
            get
            {
                return "Felicitaciones tu Caja de Seguridad fue vinculada con éxito.";
            }
        }

        public override string CheckBluetoothAndLocation
        {
            get
            {
                // Uses typographic quotes around "llave" instead of escaped \" quotes, so no
                // backslash is needed; the two steps are split by \n.
                return "Para continar verifica que el Bluetooth y la Geolocalización de tu dispositivo móvil estén activos.\nLuego pulsa el botón “llave” para activar el Bluetooth de la Caja de Seguridad.";
            }
        }
    }
}
