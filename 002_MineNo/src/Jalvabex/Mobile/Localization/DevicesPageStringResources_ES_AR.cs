using System;
using Xamarin.Forms;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Localization
{
    /// <summary>
    /// Strings para Argentina.
    /// </summary>
    public class DevicesPageStringResources_ES_AR : DevicesPageStringResources
    {
        #region String Resources Overrides
        /// <see cref="DevicesPageStringResources.AdvancedSettings"/>
        public override String AdvancedSettings { get { return "Avanzada"; } }
        /// <see cref="DevicesPageStringResources.AdviceLabel"/>
        public override String AdviceLabel { get { return "Por favor selecciona el tipo de consulta que deseas realizar."; } }
        /// <see cref="DevicesPageStringResources.AdviceLabelNoDevices"/>
        public override string AdviceLabelNoDevices { get { return "No posees ningún dispositivo para realizar este tipo de consulta.\r\n\r\nPara poder consultar los registros de uso necesitas alguno de los siguientes dispositivos:"; } }
        /// <see cref="DevicesPageStringResources.AdviceLabelGuestHome"/>
        public override string AdviceLabelGuestHome { get { return "Para poder consultar los registros de uso necesitas ser dueño del hogar."; } }
        /// <see cref="DevicesPageStringResources.AirConditionerWithHeatMode"/>
        public override String AirConditionerWithHeatMode { get { return "Mi aire acondicionado posee modo \"Calor\""; } }
        /// <see cref="DevicesPageStringResources.AutomaticFirmwareUpdate"/>
        public override String AutomaticFirmwareUpdate { get { return "Actualizar firmware automáticamente"; } }
        /// <see cref="DevicesPageStringResources.AutomaticPowerOff"/>
        public override String AutomaticPowerOff { get { return "Apagado automático:"; } }
        /// <see cref="DevicesPageStringResources.AvailableDevices"/>
        public override String AvailableDevices { get { return "Dispositivos disponibles"; } }
        /// <see cref="DevicesPageStringResources.BacklightOff"/>
        public override String BacklightOff { get { return "Apagado luz de pantalla (en segundos):"; } }
        /// <see cref="DevicesPageStringResources.TELROLOR4413_ProgrammingTypePrompt"/>
        public override string TELROLOR4413_ProgrammingTypePrompt { get { return "Indica el tipo de equipo al que esta conectado tu termostato"; } }
        /// <see cref="DevicesPageStringResources.PromptDeleteDoorlockItem"/>
        public override string PromptDeleteDoorlockItem { get { return "¿Estás seguro de que quieres eliminar: \"{0}\"?\r\nLos códigos previamente ingresados en la cerradura, excepto el codigo maestro, serán eliminados."; } }
        /// <see cref="DevicesPageStringResources.Brightness"/>
        public override String Brightness { get { return "Brillo:"; } }
        /// <see cref="DevicesPageStringResources.ButtonNone"/>
        public override String ButtonNone { get { return "Ninguno"; } }
        /// <see cref="DevicesPageStringResources.ButtonType"/>
        public override String ButtonType { get { return "Tipo de pulsador"; } }
        /// <see cref="DevicesPageStringResources.CalibrateAutomatic"/>
        public override String CalibrateAutomatic { get { return "Calibración automática"; } }
        /// <see cref="DevicesPageStringResources.CalibrateLength"/>
        public override String CalibrateLength { get { return "Calibrar largo"; } }
        /// <see cref="DevicesPageStringResources.CalibrateLengthNotStarted"/>
        public override String CalibrateLengthNotStarted { get { return "Calibración de cortina no pudo ser iniciada, por favor intente nuevamente más tarde."; } }
        /// <see cref="DevicesPageStringResources.CalibrateLengthPrompt"/>
        public override String CalibrateLengthPrompt { get { return "A continuación comenzará al proceso de calibración de longitud de la cortina, que puede durar uno o dos minutos. ¿Estás seguro?"; } }
        /// <see cref="DevicesPageStringResources.CalibrateLengthStarted"/>
        public override String CalibrateLengthStarted { get { return "Calibración de cortina iniciada correctamente, por favor espere hasta que la cortina deje de moverse."; } }
        /// <see cref="DevicesPageStringResources.CalibrateManual"/>
        public override String CalibrateManual { get { return "Calibración manual"; } }
        /// <see cref="DevicesPageStringResources.CalibrateTravelTimeDown"/>
        public override String CalibrateTravelTimeDown { get { return "Tiempo de bajada"; } }
        /// <see cref="DevicesPageStringResources.CalibrateTravelTimeUp"/>
        public override String CalibrateTravelTimeUp { get { return "Tiempo de subida"; } }
        /// <see cref="DevicesPageStringResources.CancelDeviceConfigurationPrompt"/>
        public override String CancelDeviceConfigurationPrompt { get { return "¿Estás seguro de que deseas cancelar la configuración?"; } }
        /// <see cref="DevicesPageStringResources.ChangeDimmerConfiguration"/>
        public override String ChangeDimmerConfiguration { get { return "Si cambiaste de lámpara LED y necesitas reconfigurar el dispositivo para que funcione nuevamente toca el siguiente botón."; } }
        /// <see cref="DevicesPageStringResources.ChangeIRConfiguration"/>
        public override String ChangeIRConfiguration { get { return "Si cambiaste de aire acondicionado y necesitas reconfigurar la unidad IR para que funcione con el nuevo aparato toca el siguiente botón."; } }
        /// <see cref="DevicesPageStringResources.Circuit"/>
        public override String Circuit { get { return "Circuito"; } }
        /// <see cref="DevicesPageStringResources.ConfigureDevice_ConfigurationCompleted_L1"/>
        public override String ConfigureDevice_ConfigurationCompleted_L1 { get { return "Todo listo.\r\nAhora espera por favor unos segundos mientras guardamos esta configuración."; } }
        /// <see cref="DevicesPageStringResources.ConfigureDevice_ConfigurationCompleted_L1AllDone"/>
        public override String ConfigureDevice_ConfigurationCompleted_L1AllDone { get { return "Ya puedes comenzar a utilizar de forma inteligente tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.ConfigureDevice_ConfigurationNotPossible1"/>
        public override string ConfigureDevice_ConfigurationNotPossible1 { get { return "No es posible verificar la configuración de tu dispositivo.\r\n"; } }
        /// <see cref="DevicesPageStringResources.ConfigureDevice_ConfigurationNotPossible2"/>
        public override string ConfigureDevice_ConfigurationNotPossible2 { get { return "Puede deberse a alguna de las siguientes razones:\r\n  - Su teléfono/tablet está conectado a una red Wi-Fi distinta de la red Wi-Fi a la que está conectado el dispositivo.\r\n  - La red Wi-Fi a la que está conectado el dispositivo no está disponible momentaneamente.\r\n  - La contraseña de la red Wi-Fi ingresada durante el alta del dispositivo es incorrecta.\r\nSi es el último caso, no podrá controlar nunca su dispositivo. Para solucionar esta situación deberá: Volver el equipo a modo \"Conectar\" y comenzar el proceso de alta nuevamente. Consulte la ayuda para mayor información acerca de volver a registrar tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.ConfigureDevice_ConfigureYourDevice"/>
        public override String ConfigureDevice_ConfigureYourDevice { get { return "Configura tu dispositivo"; } }
        /// <see cref="DevicesPageStringResources.ConfigureDevice_ConfigureYourDeviceCircuit"/>
        public override String ConfigureDevice_ConfigureYourDeviceCircuit { get { return "Configura el Circuito {0} de tu dispositivo"; } }
        /// <see cref="DevicesPageStringResources.ConfigureDevice_DetectingWiFi"/>
        public override String ConfigureDevice_DetectingWiFi { get { return "Detección de red Wi-Fi: detectando..."; } }
        /// <see cref="DevicesPageStringResources.ConfigureDevice_DetectingWiFi_Done"/>
        public override String ConfigureDevice_DetectingWiFi_Done { get { return "Detección de red Wi-Fi: Ok."; } }
        /// <see cref="DevicesPageStringResources.ConfigureDevice_PError_L1"/>
        public override String ConfigureDevice_PError_L1 { get { return "No es posible continuar con la configuración de tu dispositivo.\r\n\r\nConsulta la guía de \"Solución de problemas\" en la Ayuda de esta App o ponte en contacto con el Centro de Atención al Cliente."; } }
        /// <see cref="DevicesPageStringResources.ConfigureDevice_UseSameConfigForCircuit2"/>
        public override String ConfigureDevice_UseSameConfigForCircuit2 { get { return "Presiona \"Continuar\" en caso afirmativo o en \"Configurar\" en caso de querer otra configuración."; } }
        /// <see cref="DevicesPageStringResources.ConfigureDevice_UseSameConfigForCircuit2Prompt"/>
        public override String ConfigureDevice_UseSameConfigForCircuit2Prompt { get { return "Por favor indica si deseas utilizar para el Circuito 2 la misma configuración que para el Circuito 1."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4202_P1_L1"/>
        public override string ConfigureHPA4202_P1_L1 { get { return "Ya tienes tu Cortina Smart vinculado a tu red Wi-Fi; ahora vamos a configurarlo.\r\nEspera unos segundos mientras detectamos la configuración de tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.ConfiguringTheDevice_ConfiguringDevice"/>
        public override String ConfiguringTheDevice_ConfiguringDevice { get { return "Actualizando configuración."; } }
        /// <see cref="DevicesPageStringResources.ConfiguringTheDevice_DeviceInfo"/>
        public override String ConfiguringTheDevice_DeviceInfo { get { return "Obteniendo información del dispositivo."; } }
        /// <see cref="DevicesPageStringResources.ConfiguringTheDevice_JoiningToWiFiNetwork"/>
        public override String ConfiguringTheDevice_JoiningToWiFiNetwork { get { return "Uniendo el dispositivo a tu red Wi-Fi."; } }
        /// <see cref="DevicesPageStringResources.ConfiguringTheDevice_ReadingWiFiNetworks"/>
        public override String ConfiguringTheDevice_ReadingWiFiNetworks { get { return "Obteniendo redes Wi-Fi."; } }
        /// <see cref="DevicesPageStringResources.ConfiguringTheDevice_SendingToCloud"/>
        public override String ConfiguringTheDevice_SendingToCloud { get { return "Enviando información a la nube."; } }
        /// <see cref="DevicesPageStringResources.ConfiguringTheDevice_UpdatingFirmware"/>
        public override String ConfiguringTheDevice_UpdatingFirmware { get { return "Actualizando firmware"; } }
        /// <see cref="DevicesPageStringResources.Congrats"/>
        public override String Congrats { get { return "¡Felicitaciones!"; } }
        /// <see cref="DevicesPageStringResources.ConsumptionSensor"/>
        public override String ConsumptionSensor { get { return "Sensor de consumo"; } }
        /// <see cref="DevicesPageStringResources.Contrast"/>
        public override String Contrast { get { return "Contraste:"; } }
        /// <see cref="DevicesPageStringResources.CopyProgramming"/>
        public override String CopyProgramming { get { return "Copiar programación"; } }
        /// <see cref="DevicesPageStringResources.CopyProgrammingAdvice"/>
        public override String CopyProgrammingAdvice { get { return "Toca en este botón para copiar la programación del control remoto a esta cortina."; } }
        /// <see cref="DevicesPageStringResources.CopyProgrammingNotOk"/>
        public override String CopyProgrammingNotOk { get { return "Ocurrió un error copiando la programación en esta cortina."; } }
        /// <see cref="DevicesPageStringResources.CopyProgrammingOk"/>
        public override String CopyProgrammingOk { get { return "El copiado de la programación terminó correctamente."; } }
        /// <see cref="DevicesPageStringResources.CopyProgrammingPrompt"/>
        public override String CopyProgrammingPrompt { get { return "¿Estás seguro que desea copiar la programación en esta cortina?"; } }
        /// <see cref="DevicesPageStringResources.CurtainsLength"/>
        public override String CurtainsLength { get { return "Longitud de cortina"; } }
        /// <see cref="DevicesPageStringResources.DeviceFirmwareVersion"/>
        public override String DeviceFirmwareVersion { get { return "Versión"; } }
        /// <see cref="DevicesPageStringResources.DeviceName"/>
        public override String DeviceName { get { return "Nombre del dispositivo"; } }
        /// <see cref="DevicesPageStringResources.DeviceNamePromt"/>
        public override String DeviceNamePromt { get { return "Ingresa el nombre que deseas darle a este dispositivo:"; } }
        /// <see cref="DevicesPageStringResources.DevicesSettingsDetails"/>
        public override String DevicesSettingsDetails { get { return "Administra los dispositivos de tu hogar"; } }
        /// <see cref="DevicesPageStringResources.DimerizationSpeed"/>
        public override String DimerizationSpeed { get { return "Velocidad de Dimerización:"; } }
        /// <see cref="DevicesPageStringResources.DuplicatedDeviceName"/>
        public override String DuplicatedDeviceName { get { return "Este nombre de dispositivo ya está siendo utilizado. Por favor ingresa uno distinto."; } }
        /// <see cref="DevicesPageStringResources.EnrollEndpointForDeviceSelectDeviceModelTitle"/>
        public override String EnrollEndpointForDeviceSelectDeviceModelTitle { get { return "Selecciona el tipo de dispositivo que deseas vincular."; } }
        /// <see cref="DevicesPageStringResources.EnrollEndpointForDeviceTitle"/>
        public override String EnrollEndpointForDeviceTitle { get { return "Vincular dispositivo"; } }
        /// <see cref="DevicesPageStringResources.EnrollingEndpoint"/>
        public override String EnrollingEndpoint { get { return "Vinculando dispositivo..."; } }
        /// <see cref="DevicesPageStringResources.EnterAValidDeviceName"/>
        public override String EnterAValidDeviceName { get { return "Debes ingresar un nombre para el dispositivo"; } }
        /// <see cref="DevicesPageStringResources.EnterThePasswordOfThisWiFiNetword"/>
        public override String EnterThePasswordOfThisWiFiNetword { get { return "Por favor ingresa la contraseña de esta red Wi-Fi y luego toca en el botón '>' para continuar."; } }
        /// <see cref="DevicesPageStringResources.ErrorDuringFirmwareUpgrade"/>
        public override String ErrorDuringFirmwareUpgrade { get { return "Ocurrió un error actualizando el firmware del dispositivo. ¿Deseas reintentar?"; } }
        /// <see cref="DevicesPageStringResources.ErrorJoiningDevice"/>
        public override String ErrorJoiningDevice { get { return "Hubo un error registrando el dispositivo, por favor contacta al servicio técnico para obtener más información acerca del problema."; } }
        /// <see cref="DevicesPageStringResources.VerifiyingCloudConnection"/>
        public override String VerifiyingCloudConnection { get { return "Estamos verificando que el equipo esté operativo y conectandosé a nuestros servidores.\r\n\r\nEste proceso puede tardar hasta un minuto."; } }
        /// <see cref="DevicesPageStringResources.ErrorVerifiyingCloudConnection"/>
        public override String ErrorVerifiyingCloudConnection { get { return "El equipo no puede conectarse con nuestros servidores. Es posible que hayas ingresado mal la clave de tu router Wi-Fi. \r\nDebes comenzar el proceso nuevamente."; } }
        /// <see cref="DevicesPageStringResources.ErrorJoiningDeviceNotSupported"/>
        public override String ErrorJoiningDeviceNotSupported { get { return "Este modelo de dispositivo no está soportado, por favor contacta al servicio técnico para obtener más información acerca del problema."; } }
        /// <see cref="DevicesPageStringResources.ErrorOcurredConfiguringTheDevice"/>
        public override String ErrorOcurredConfiguringTheDevice { get { return "Ha ocurrido un error configurando el dispositivo."; } }
        /// <see cref="DevicesPageStringResources.ErrorStoringDeviceOnTheCloud"/>
        public override String ErrorStoringDeviceOnTheCloud { get { return "Ocurrió un error guardando el dispositivo en la nube, por favor asegúrate de estar conectado a internet. ¿Deseas intentar nuevamente?"; } }
        /// <see cref="DevicesPageStringResources.FirmwareUpgrade"/>
        public override String FirmwareUpgrade { get { return "Actualización de firmware"; } }
        /// <see cref="DevicesPageStringResources.GroupsNoMandatoryForEndpoint"/>
        public override String GroupsNoMandatoryForEndpoint { get { return "Si no seleccionas ningún ambiente, no podrás controlar el dispositivo desde la pantalla principal."; } }
        /// <see cref="DevicesPageStringResources.GroupsNoMandatoryForCamera"/>
        public override String GroupsNoMandatoryForCamera { get { return "Si no seleccionas ningún ambiente, la cámara no estará disponible desde la pantalla principal."; } }
        /// <see cref="DevicesPageStringResources.HomeGroupAndDeviceNamePromt"/>
        public override String HomeGroupAndDeviceNamePromt { get { return "Al ser tu primer dispositivo, debes ingresar el nombre para tu hogar, tu ambiente y también el nombre que deseas darle a este dispositivo:"; } }
        /// <see cref="DevicesPageStringResources.Hours"/>
        public override String Hours { get { return "Horas"; } }
        /// <see cref="DevicesPageStringResources.HPA4970_Enroll_ConfirmUnlockIsWorking"/>
        public override string HPA4970_Enroll_ConfirmUnlockIsWorking { get { return "Para verificar que la cerradura se enroló correctamente estamos enviandole comandos de apertura.\r\n\r\nPresiona en \"Continuar\" si la cerradura se abrió.\r\nPresiona en \"Reintentar\" si la cerradura no se abrió y deseas reintentar el proceso."; } }
        /// <see cref="DevicesPageStringResources.HPA4970_Enroll_ConfirmUnlockIsWorkingPrompt"/>
        public override string HPA4970_Enroll_ConfirmUnlockIsWorkingPrompt { get { return "Para verificar que la cerradura se enroló correctamente vamos a enviarle comandos de apertura.\r\n\r\nPresiona en \"Continuar\" para comenzar con el proceso."; } }
        /// <see cref="DevicesPageStringResources.HPA4970_Enroll_InstructionsErrorRetry"/>
        public override string HPA4970_Enroll_InstructionsErrorRetry { get { return "No fue posible vincular la cerradura. Puedes reintentar el proceso o cancelar y volverlo a intentar más tarde."; } }
        /// <see cref="DevicesPageStringResources.HPA4970_Enroll_InstructionsFor433"/>
        public override string HPA4970_Enroll_InstructionsFor433 { get { return "Antes de continuar, asegúrese de que la cerradura esté conectada y funcionando. Además que la misma se encuentre cerrada."; } }
        /// <see cref="DevicesPageStringResources.HPA4970_Enroll_InstructionsForEnrollmentStarted"/>
        public override string HPA4970_Enroll_InstructionsForEnrollmentStarted { get { return "El proceso de enrolamiento ha comenzado. Espera por favor mientras configuramos la cerradura."; } }
        /// <see cref="DevicesPageStringResources.HPA4970_Enroll_InstructionsForZigbee"/>
        public override string HPA4970_Enroll_InstructionsForZigbee { get { return "Antes de continuar, asegúrese de que la cerradura esté conectada y funcionando. Además de que la misma se encuentre cerrada.\r\n\r\nPara vincular cerraduras el hub deberá estar a una distancia no mayor de 5 metros de la cerradura. Una vez que vinculación haya sido exitosa, podrá re ubicar el hub dentro de una distancia no mayor a los 30 metros del dispositivo.\r\n\r\nNecesitará estar cerca de su cerradura, tener el código maestro de la misma y seguir las instrucciones que aparecen en el manual de la cerradura para vincular un módulo de control remoto.\r\n\r\nAdvertencia: los códigos previamente ingresados en las cerraduras, excepto el codigo maestro, serán eliminados."; } }
        /// <see cref="DevicesPageStringResources.HPA4970_Enroll_InstructionsForZigbeeEnrollToNetwork"/>
        public override string HPA4970_Enroll_InstructionsForZigbeeEnrollToNetwork { get { return "Por favor realiza el proceso indicado en el manual de la cerradura para enrollar la misma a una red.\r\n\r\nDebes completar este proceso antes de que se acabe el tiempo de espera."; } }
        /// <see cref="DevicesPageStringResources.HPA4970_Enroll_SavingInformation"/>
        public override string HPA4970_Enroll_SavingInformation { get { return "Estamos guardando la información de la cerradura."; } }
        /// <see cref="DevicesPageStringResources.HPA4970_Enroll_StartedPressButton"/>
        public override string HPA4970_Enroll_StartedPressButton { get { return "Presiona el botón de registro de la cerradura para enrolarla a la red.\r\n\r\nLuego presiona en el botón \"Continuar\" para continuar con el proceso."; } }
        /// <see cref="DevicesPageStringResources.IndicateCurtainLengthCalibration"/>
        public override String IndicateCurtainLengthCalibration { get { return "Indica si deseas calibrar el largo de tu cortina al finalizar esta configuración"; } }
        /// <see cref="DevicesPageStringResources.InvalidPasswordWiFi"/>
        public override String InvalidPasswordWiFi { get { return "Debes ingresar una contraseña válida (al menos 1 caracter)."; } }
        /// <see cref="DevicesPageStringResources.InvalidPasswordConfirmationWiFi"/>
        public override String InvalidPasswordConfirmationWiFi { get { return "La confirmación de la contraseña debe ser válida (al menos 1 caracter)."; } }
        /// <see cref="DevicesPageStringResources.IsStep1Completed"/>
        public override String IsStep1Completed { get { return "Tu dispositivo está listo para ser registrado, por favor toca en el botón '>'\r\npara continuar con el siguiente paso."; } }
        /// <see cref="DevicesPageStringResources.LetsAddANewDevice"/>
        public override String LetsAddANewDevice { get { return "Vamos a ayudarte a registrar tu nuevo dispositivo.\r\nLo primero que debes hacer es conectar tu {0} a la red Wi-Fi que emite el dispositivo a registrar."; } }
        /// <see cref="DevicesPageStringResources.LetsAddANewDevice_DevicesAvailable"/>
        public override String LetsAddANewDevice_DevicesAvailable { get { return "Encontramos estos dispositivos inteligentes dentro de tu red.\r\nPor favor selecciona el que deseas registrar y luego toca en el botón '>' para continuar con la registración."; } }
        /// <see cref="DevicesPageStringResources.LetsAddANewDevice_Help"/>
        public override String LetsAddANewDevice_Help { get { return "Toca aquí si necesitas ayuda sobre cómo conectar tu {0} a la red Wi-Fi que emite tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.LetsAddANewDeviceAutomaticConnection"/>
        public override String LetsAddANewDeviceAutomaticConnection { get { return "Estamos buscando dispositivos en la red para incorporarlos a tu sistema {0}."; } }
        /// <see cref="DevicesPageStringResources.LetsAddANewDeviceManualConnection"/>
        public override String LetsAddANewDeviceManualConnection { get { return "\r\n\r\n1. Sal de esta App y toca la la opción \"Wi-Fi\" de tu {0} en el menú \"Ajustes\".\r\n\r\n2. Conéctate a la red Wi-Fi que empieza con el nombre: {1}.\r\n\r\n3. Luego regresa a esta App para continuar con el proceso."; } }
        /// <see cref="DevicesPageStringResources.LetsAddANewDeviceManualConnectionAfterFirmwareUpdate"/>
        public override String LetsAddANewDeviceManualConnectionAfterFirmwareUpdate { get { return "Necesitamos que vuelvas a conectar tu {0} a la red Wi-Fi que emite el dispositivo siendo registrado.\r\n\r\n1. Sal de esta App y toca la la opción \"Wi-Fi\" de tu {1} en el menú \"Ajustes\".\r\n\r\n2. Conéctate a la red Wi-Fi de tu dispositivo: \"{2}\".\r\n\r\n3. Luego regresa a esta App para continuar con el proceso."; } }
        /// <see cref="DevicesPageStringResources.LowRSSIPrompt"/>
        public override String LowRSSIPrompt { get { return "La señal de Wi-Fi del dispositivo es baja.\r\nRecomendamos que optimices tu instalación reubicando el módem o utilizando un módem de mayor alcance antes de continuar."; } }
        /// <see cref="DevicesPageStringResources.MaintenanceFrequency"/>
        public override String MaintenanceFrequency { get { return "¿Con qué frecuencia quieres recibir avisos de mantenimiento para este dispositivo?"; } }
        /// <see cref="DevicesPageStringResources.Metering"/>
        public override String Metering { get { return "Medición de consumo"; } }
        /// <see cref="DevicesPageStringResources.MeteringCategories"/>
        public override String MeteringCategories { get { return "Categorías de medición"; } }
        /// <see cref="DevicesPageStringResources.Minutes"/>
        public override String Minutes { get { return "Minutos"; } }
        /// <see cref="DevicesPageStringResources.NewDevice"/>
        public override String NewDevice { get { return "Nuevo dispositivo"; } }
        /// <see cref="DevicesPageStringResources.NewDeviceCompleted_L1"/>
        public override String NewDeviceCompleted_L1 { get { return "¡Felicitaciones! tu dispositivo fue registrado con éxito y quedó vinculado a tu red Wi-Fi.\r\n\r\nPor favor toca en el botón \"Continuar\""; } }
        /// <see cref="DevicesPageStringResources.NewDeviceCompleted_L2"/>
        public override String NewDeviceCompleted_L2 { get { return " para regresar a la pantalla principal."; } }
        /// <see cref="DevicesPageStringResources.NewDeviceCompleted_L2_ConfigurationRequired"/>
        public override String NewDeviceCompleted_L2_ConfigurationRequired { get { return "para configurar tu dispositivo antes de poder comenzar a utilizarlo. No canceles el proceso de configuración o no podrás controlar tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.NewUpdateFirmwareButton"/>
        public override String NewUpdateFirmwareButton { get { return "Ahora puedes actualizar el firmware de tus dispositivos tocando en este nuevo botón."; } }
        /// <see cref="DevicesPageStringResources.OnceAgainPlease"/>
        public override String OnceAgainPlease { get { return "Una vez más por favor."; } }
        /// <see cref="DevicesPageStringResources.PleaseWaitWhileConfiguringTheDevice"/>
        public override String PleaseWaitWhileConfiguringTheDevice { get { return "Por favor espera unos segundos mientras configuramos tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.PleaseWaitWhileUpgratingDeviceFirmware"/>
        public override String PleaseWaitWhileUpgratingDeviceFirmware { get { return "Por favor espera unos segundos mientras actualizamos el firmware de tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.PleaseWaitWhileWeConnectToTheDevice"/>
        public override String PleaseWaitWhileWeConnectToTheDevice { get { return "Por favor espera unos segundos mientras nos conectamos a tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.PreparingDeviceForFirmwareUpgrade"/>
        public override String PreparingDeviceForFirmwareUpgrade { get { return "Preparando el dispositivo para la actualización de firmware."; } }
        /// <see cref="DevicesPageStringResources.Programming"/>
        public override String Programming { get { return "Programación"; } }
        /// <see cref="DevicesPageStringResources.PushButton"/>
        public override String PushButton { get { return "Pulsador"; } }
        /// <see cref="DevicesPageStringResources.ReconnectingToWifi"/>
        public override String ReconnectingToWifi { get { return "Para finalizar con la registración de tu dispositivo, estamos reconectando tu {0} a la siguiente red Wi-Fi."; } }
        /// <see cref="DevicesPageStringResources.ReconnectWiFiManually"/>
        public override String ReconnectWiFiManually { get { return "Si ves este mensaje por más de 30 segundos, por favor dirígete a la configuración de redes Wi-Fi de tu {0} y conéctate manualmente a esta red Wi-Fi."; } }
        /// <see cref="DevicesPageStringResources.RemoteControlNotIdentified"/>
        public override String RemoteControlNotIdentified { get { return "No fue posible identificar el control remoto de tu aire acondicionado."; } }
        /// <see cref="DevicesPageStringResources.RemoteControlNotIdentified_WF"/>
        public override String RemoteControlNotIdentified_WF { get { return "Recuerda que para poder configurar su equipo, debe estar conectado a la red Wi-Fi en la cual lo registraste.\r\n\r\nSi la unidad Wi-Fi parpadea una luz roja significa que ésta no tiene conexión a Internet. Seguramente la contraseña de la red Wi-Fi usada en la registración del dispositivo fue incorrecta."; } }
        /// <see cref="DevicesPageStringResources.Seconds"/>
        public override String Seconds { get { return "Segundos"; } }
        /// <see cref="DevicesPageStringResources.SelectButtonType"/>
        public override String SelectButtonType { get { return "Indica el tipo de pulsador para el Circuito {0}"; } }
        /// <see cref="DevicesPageStringResources.SelectDeviceForUsageRecords"/>
        public override String SelectDeviceForUsageRecords { get { return "Por favor selecciona el dispositivo para el cual deseas ver los registros de uso."; } }
        /// <see cref="DevicesPageStringResources.SelectTheDeviceYouWantToRegister"/>
        public override String SelectTheDeviceYouWantToRegister { get { return "Por favor selecciona el tipo de dispositivo que deseas registrar."; } }
        /// <see cref="DevicesPageStringResources.SelectWiFiNetwork"/>
        public override String SelectWiFiNetwork { get { return "Selecciona la red Wi-Fi que utilizará el dispositivo para comunicarse. Usualmente es la red Wi-Fi de tu hogar/oficina. \r\n\r\nLuego toca en el botón '>' para continuar."; } }
        /// <see cref="DevicesPageStringResources.Setup"/>
        public override String Setup { get { return "Configurar"; } }
        /// <see cref="DevicesPageStringResources.SkipFirmwareUpdate"/>
        public override String SkipFirmwareUpdate { get { return "Omitir actualización"; } }
        /// <see cref="DevicesPageStringResources.State"/>
        public override String State { get { return "Estado"; } }
        /// <see cref="DevicesPageStringResources.Switch"/>
        public override String Switch { get { return "Tecla normal"; } }
        /// <see cref="DevicesPageStringResources.SwitchNumber"/>
        public override String SwitchNumber { get { return "Tecla {0}"; } }
        /// <see cref="DevicesPageStringResources.SendByEmailInstructions"/>
        public override String SendByEmailInstructions { get { return "Ingresa la dirección de Email a la cual desea enviar el reporte de registros de uso."; } }
        /// <see cref="DevicesPageStringResources.SendByEmail"/>
        public override String SendByEmail { get { return "Enviar por Email"; } }
        /// <see cref="DevicesPageStringResources.RequestedInformationWasSent"/>
        public override String RequestedInformationWasSent { get { return "La información solicitada fue enviada."; } }
        /// <see cref="DevicesPageStringResources.TapOnStateForThisDevice"/>
        public override String TapOnStateForThisDevice { get { return "Este dispositivo require de tu atención. Toca en \"Estado\" para mayor información."; } }
        /// <see cref="DevicesPageStringResources.Thermostat4413_ProgrammingType1"/>
        public override String Thermostat4413_ProgrammingType1 { get { return "Equipo multiposición bomba de calor de 2 etapas"; } }
        /// <see cref="DevicesPageStringResources.Thermostat4413_ProgrammingType2"/>
        public override String Thermostat4413_ProgrammingType2 { get { return "Calefactor a gas de dos etapas"; } }
        /// <see cref="DevicesPageStringResources.ThisIsTheWiFiYouSelected"/>
        public override String ThisIsTheWiFiYouSelected { get { return "Ésta es la red Wi-Fi que el dispositivo utilizará para comunicarse."; } }
        /// <see cref="DevicesPageStringResources.TryAgain"/>
        public override String TryAgain { get { return "¡Vuelve a intentarlo!"; } }
        /// <see cref="DevicesPageStringResources.TwoPushButtons"/>
        public override String TwoPushButtons { get { return "Pulsador doble"; } }
        /// <see cref="DevicesPageStringResources.UpdateFirmwareCompleted"/>
        public override String UpdateFirmwareCompleted { get { return "La actualización de firmware ha terminado correctamente."; } }
        /// <see cref="DevicesPageStringResources.UpdateFirmwareLocalNotStarted"/>
        public override String UpdateFirmwareLocalNotStarted { get { return "La actualización de firmware no pudo completarse. Verifica que tienes buena señal de la red Wi-Fi e intenta nuevamente."; } }
        /// <see cref="DevicesPageStringResources.UpdateFirmwareNotStarted"/>
        public override String UpdateFirmwareNotStarted { get { return "La actualización de firmware no pudo ser comenzada, por favor espera unos segundos e intenta nuevamente."; } }
        /// <see cref="DevicesPageStringResources.UpdateFirmwarePrompt"/>
        public override String UpdateFirmwarePrompt { get { return "El proceso puede tardar uno o dos minutos durante los cuales el dispositivo no responderá."; } }
        /// <see cref="DevicesPageStringResources.UpdateFirmwareStarted"/>
        public override String UpdateFirmwareStarted { get { return "La actualización de firmware ha comenzado correctamente. El dispositivo estará disponible nuevamente en menos de un minuto."; } }
        /// <see cref="DevicesPageStringResources.Usage"/>
        public override String Usage { get { return "Reg. de uso"; } }
        /// <see cref="DevicesPageStringResources.UsageRecords"/>
        public override String UsageRecords { get { return "Registros de uso"; } }
        /// <see cref="DevicesPageStringResources.UsageRecords_DailyForEndpointID"/>
        public override String UsageRecords_DailyForEndpointID { get { return "Registro uso diario para '{0}'."; } }
        /// <see cref="DevicesPageStringResources.UsageRecords_PowerMeteringForCurrentHome"/>
        public override String UsageRecords_PowerMeteringForCurrentHome { get { return "Registro de consumo para el hogar '{0}'."; } }
        /// <see cref="DevicesPageStringResources.UsageRecords_SelectTheDate"/>
        public override String UsageRecords_SelectTheDate { get { return "Selecciona la fecha:"; } }
        /// <see cref="DevicesPageStringResources.UsageRecords_SelectThePeriod"/>
        public override String UsageRecords_SelectThePeriod { get { return "Selecciona el período:"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsByEndpointID"/>
        public override String UsageRecordsByEndpointID { get { return "Registro de uso por día por dispositivo."; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsForDoorlocks"/>
        public override String UsageRecordsForDoorlocks { get { return "Eventos de cerraduras"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory"/>
        public override String UsageRecordsbyMeteringCategory { get { return "Registros de consumo"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_April"/>
        public override String UsageRecordsbyMeteringCategory_April { get { return "Abril"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_August"/>
        public override String UsageRecordsbyMeteringCategory_August { get { return "Agosto"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_December"/>
        public override String UsageRecordsbyMeteringCategory_December { get { return "Diciembre"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_February"/>
        public override String UsageRecordsbyMeteringCategory_February { get { return "Febrero"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_January"/>
        public override String UsageRecordsbyMeteringCategory_January { get { return "Enero"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_July"/>
        public override String UsageRecordsbyMeteringCategory_July { get { return "Julio"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_June"/>
        public override String UsageRecordsbyMeteringCategory_June { get { return "Junio"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_LastWeek"/>
        public override String UsageRecordsbyMeteringCategory_LastWeek { get { return "La semana pasada"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_March"/>
        public override String UsageRecordsbyMeteringCategory_March { get { return "Marzo"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_May"/>
        public override String UsageRecordsbyMeteringCategory_May { get { return "Mayo"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_November"/>
        public override String UsageRecordsbyMeteringCategory_November { get { return "Noviembre"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_October"/>
        public override String UsageRecordsbyMeteringCategory_October { get { return "Octubre"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_September"/>
        public override String UsageRecordsbyMeteringCategory_September { get { return "Septiembre"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_WholeYear"/>
        public override String UsageRecordsbyMeteringCategory_WholeYear { get { return "Todo el año"; } }
        /// <see cref="DevicesPageStringResources.AllDoorlocks"/>
        public override String AllDoorlocks { get { return "Todas las cerraduras"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsbyMeteringCategory_Yesterday"/>
        public override String UsageRecordsbyMeteringCategory_Yesterday { get { return "Ayer"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsNoDataFound"/>
        public override String UsageRecordsNoDataFound { get { return "No se encontraron datos."; } }
        /// <see cref="DevicesPageStringResources.UseVibrationSensorToChangeState"/>
        public override String UseVibrationSensorToChangeState { get { return "Utilizar sensor de vibración para ajustar estado"; } }
        /// <see cref="DevicesPageStringResources.VibrationSensor"/>
        public override String VibrationSensor { get { return "Sensor de vibración"; } }
        /// <see cref="DevicesPageStringResources.WaitWhileWeCheckFirmwareVersions"/>
        public override String WaitWhileWeCheckFirmwareVersions { get { return "Comprobando la versión de firmware de tus dispositivos."; } }
        /// <see cref="DevicesPageStringResources.WaitWhileWeDownloadNewFirmware"/>
        public override String WaitWhileWeDownloadNewFirmware { get { return "Espera por favor mientras descargamos el firmware más reciente para tus dispositivos."; } }
        /// <see cref="DevicesPageStringResources.WeAreAlmostDone"/>
        public override String WeAreAlmostDone { get { return "¡Ya casi terminamos!"; } }
        /// <see cref="DevicesPageStringResources.WeNeedAccessToYourLocation"/>
        public override String WeNeedAccessToYourLocation { get { return "Necesitamos acceder a tu ubicación actual. Este permiso es requerido por Android para conectarnos a tu red Wi-Fi."; } }
        /// <see cref="DevicesPageStringResources.WiFiNetworks"/>
        public override String WiFiNetworks { get { return "Redes Wi-Fi"; } }
        /// <see cref="DevicesPageStringResources.YouAreConnectedToTheDevice"/>
        public override String YouAreConnectedToTheDevice { get { return "Estás conectado a este dispositivo:"; } }
        /// <see cref="DevicesPageStringResources.YouAreManagingDevicesFromTheHome"/>
        public override String YouAreManagingDevicesFromTheHome { get { return "Estás administrando los dispositivos del hogar: {0}."; } }
        /// <see cref="DevicesPageStringResources.YouAreStillConnectedToTheDeviceWiFi_Phone"/>
        public override String YouAreStillConnectedToTheDeviceWiFi_Phone { get { return "Recuerda que tu teléfono aun está conectado a la red Wi-Fi del dispositivo. Para poder seguir usando la App te recomendamos que te reconectes a la Wi-Fi de tu hogar."; } }
        /// <see cref="DevicesPageStringResources.YouAreStillConnectedToTheDeviceWiFi_Tablet"/>
        public override String YouAreStillConnectedToTheDeviceWiFi_Tablet { get { return "Recuerda que tu tablet aun está conectada a la red Wi-Fi del dispositivo. Para poder seguir usando la App te recomendamos que te reconectes a la red Wi-Fi de tu hogar."; } }
        /// <see cref="DevicesPageStringResources.Doorlock433_ElectroIman"/>
        public override String Doorlock433_ElectroIman { get { return "Electro Imán"; } }
        /// <see cref="DevicesPageStringResources.Doorlock433_E_Sobreponer"/>
        public override String Doorlock433_E_Sobreponer { get { return "Cerradura sobreponer"; } }
        /// <see cref="DevicesPageStringResources.Doorlock433_E_XTR"/>
        public override String Doorlock433_E_XTR { get { return "Phillips XTR"; } }
        /// <see cref="DevicesPageStringResources.Doorlock433_E_Cantonera"/>
        public override String Doorlock433_E_Cantonera { get { return "Cantonera eléctrica"; } }
        /// <see cref="DevicesPageStringResources.DoorlockZigbee_YDF3040"/>
        public override String DoorlockZigbee_YDF3040 { get { return "YDF30/40"; } }
        /// <see cref="DevicesPageStringResources.DoorlockZigbee_YMF3040"/>
        public override String DoorlockZigbee_YMF3040 { get { return "YMF30/40"; } }
        /// <see cref="DevicesPageStringResources.DoorlockZigbee_YRL_Cerrojo"/>
        public override String DoorlockZigbee_YRL_Cerrojo { get { return "YRD221"; } }
        /// <see cref="DevicesPageStringResources.DoorlockZigbee_YRL_Manija"/>
        public override String DoorlockZigbee_YRL_Manija { get { return "YRL221"; } }
        /// <see cref="DevicesPageStringResources.DoorlockZigbee_YRL_256"/>
        public override String DoorlockZigbee_YRL_256 { get { return "YRD256"; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P1_L1"/>
        public override String ConfigureHPA4911_P1_L1 { get { return "Ya tienes tu Smart Control Kit vinculado a tu red Wi-Fi; ahora vamos a configurar la unidad IR.\r\nInserta las pilas en la unidad IR, cierra la tapa del producto y toca el botón \"Comenzar\"."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P1_L2"/>
        public override String ConfigureHPA4911_P1_L2 { get { return "IMPORTANTE: ¡Todavía no debes fijar la unidad IR en tu aire acondicionado! Al final de esta configuración te indicaremos cuándo usar el sticker."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P2_L1"/>
        public override String ConfigureHPA4911_P2_L1 { get { return "Espera unos segundos mientras detectamos la configuración de tu Smart Control Kit."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P2_DetectingUnits"/>
        public override String ConfigureHPA4911_P2_DetectingUnits { get { return "Configuración de unidad IR: detectando..."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P2_DetectingUnits_Done"/>
        public override String ConfigureHPA4911_P2_DetectingUnits_Done { get { return "Configuración de unidad IR: Ok."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P2_PreparingIR"/>
        public override String ConfigureHPA4911_P2_PreparingIR { get { return "Configuración de unidad Wi-Fi: configurando..."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P2_PreparingIR_Done"/>
        public override String ConfigureHPA4911_P2_PreparingIR_Done { get { return "Configuración de unidad Wi-Fi: Ok."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P4_L1a"/>
        public override String ConfigureHPA4911_P4_L1a { get { return "No es posible verificar la configuración de tu TELROLOR Smart Control Kit.\r\n"; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P4_L1b"/>
        public override String ConfigureHPA4911_P4_L1b { get { return "- Recuerda que para poder configurar tu equipo, debe estar conectado a la red Wi-Fi en la cual lo registró.\r\n\r\n- Si en la unidad Wi-Fi parpadea brevemente una luz roja significa que ésta no tiene conexión a Internet. Seguramente la contraseña de la red Wi-Fi usada en la registración del dispositivo fue incorrecta.\r\n\r\n- Recuerda que la unidad Wi-Fi no debe ubicarse a más de 6 metros de distancia del aire acondicionado para asegurar el óptimo funcionamiento."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P5_L1_1"/>
        public override String ConfigureHPA4911_P5_L1_1 { get { return "Smart Control Kit necesita sincronizarse con el control remoto de tu aire acondicionado."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P5_L1_2"/>
        public override String ConfigureHPA4911_P5_L1_2 { get { return "Apunta con el control remoto a la unidad IR y toca el botón de encendido del control remoto de tu aire acondicionado."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P5_L2"/>
        public override String ConfigureHPA4911_P5_L2 { get { return "La configuración continuará una vez que el control remoto haya sido identificado."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P6_L2"/>
        public override String ConfigureHPA4911_P6_L2 { get { return "Presiona nuevamente el botón de encendido del control remoto."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P7_L1"/>
        public override String ConfigureHPA4911_P7_L1 { get { return "¡Se identificó el control remoto correctamente!\r\nPor favor acerca la unidad IR lo más cerca del display de tu aire acondicionado pero sin obstruirlo."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P7_L2"/>
        public override String ConfigureHPA4911_P7_L2 { get { return "La unidad IR está emitiendo comandos para comunicarse con tu aire acondicionado.\r\n¿Puedes escuchar regularmente los \"beeps\" cada tres segundos?"; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P5Retry_L1"/>
        public override String ConfigureHPA4911_P5Retry_L1 { get { return "Por favor acerca la unidad IR lo más cerca posible del display de tu aire acondicionado pero sin obstruirlo."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P5Retry_L2"/>
        public override String ConfigureHPA4911_P5Retry_L2 { get { return "La posición óptima es a no más de 5 cm. de distancia del receptor IR del aire acondicionado, que en general coincide con la ubicación del display."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P8_L1"/>
        public override String ConfigureHPA4911_P8_L1 { get { return "Retira el protector del sticker de la parte trasera de la unidad IR y fíjalo en el frente del aire acondicionado, en el mismo lugar en que estaba cuando escuchaste los \"beeps\"."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P9_L1"/>
        public override String ConfigureHPA4911_P9_L1 { get { return "Por favor indicá si:\r\n       - Tu acondicionador de aire está enchufado a la unidad Wi-Fi.\r\n       - Tu acondicionador de aire está enchufado en otro tomacorriente."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P9_L2"/>
        public override String ConfigureHPA4911_P9_L2 { get { return "La unidad Wi-Fi no debe ubicarse a más de 6 metros de distancia del aire acondicionado para asegurar el óptimo funcionamiento.\r\n\r\nPor favor selecciona la imagen que corresponda con la instalación de tu aire acondicionado."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P10_L1"/>
        public override String ConfigureHPA4911_P10_L1 { get { return "¿Tu aire acondicionado posee el modo \"calor\"?"; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P10_L2"/>
        public override String ConfigureHPA4911_P10_L2 { get { return "Selecciona \"Sí\" en caso de que tu aire acondicionado sea frío/calor.\r\nSelecciona \"No\" en caso de que sea solamente frío."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P11_L1_1"/>
        public override String ConfigureHPA4911_P11_L1_1 { get { return "Ajuste de temperatura ambiente."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_MeasureRoomTemperature"/>
        public override String ConfigureHPA4911_MeasureRoomTemperature { get { return "Esta es la temperatura ambiente medida.\r\nSi lo deseas puedes ajustarla a continuación."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_MeasureRoomTemperature_WithoutLinebreak"/>
        public override String ConfigureHPA4911_MeasureRoomTemperature_WithoutLinebreak { get { return "Esta es la temperatura ambiente medida. Si lo deseas puedes ajustarla a continuación."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P11_L2"/>
        public override String ConfigureHPA4911_P11_L2 { get { return "Recuerda que puedes realizar este ajuste en cualquier momento desde la configuración avanzada del dispositivo."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P12_L1"/>
        public override String ConfigureHPA4911_P12_L1 { get { return "Por favor en caso de que tu aire acondicionado esté encendido, apágalo ahora usando el control remoto."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P12_L2a"/>
        public override String ConfigureHPA4911_P12_L2a { get { return "Continúa solamente cuando tu aire acondicionado se haya apagado completamente."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_P12_L2b"/>
        public override String ConfigureHPA4911_P12_L2b { get { return "¿Tu aire acondicionado ya está apagado?"; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_PFinal_L1AllDone"/>
        public override String ConfigureHPA4911_PFinal_L1AllDone { get { return "Ya puedes comenzar a utilizar de forma inteligente tu aire acondicionado."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_PError_L1"/>
        public override String ConfigureHPA4911_PError_L1 { get { return "No es posible continuar con la configuración de tu TELROLOR Smart Control Kit.\r\n\r\nConsulta la guía de \"Solución de problemas\" o ponte en contacto con el Centro de Atención al Cliente:"; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4911_PError_L2"/>
        public override String ConfigureHPA4911_PError_L2 { get { return "0810-555-0100."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4302_P1_L1"/>
        public override String ConfigureHPA4302_P1_L1 { get { return "Ya tienes tu dispositivo Escena vinculado a tu red Wi-Fi; ahora vamos a configurarlo.\r\nEspera unos segundos mientras detectamos la configuración de tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4134_P1_L1"/>
        public override String ConfigureHPA4134_P1_L1 { get { return "Ya tienes tu dispositivo Interruptor vinculado a tu red Wi-Fi; ahora vamos a configurarlo.\r\nEspera unos segundos mientras detectamos la configuración de tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4143_P1_L1"/>
        public override String ConfigureHPA4143_P1_L1 { get { return "Ya tienes tu dispositivo Dimmer vinculado a tu red Wi-Fi; ahora vamos a configurarlo.\r\nEspera unos segundos mientras detectamos la configuración de tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4302_SelectButtonTypeActionForSwitch"/>
        public override String ConfigureHPA4302_SelectButtonTypeActionForSwitch { get { return "Configura el tipo de tecla y las escenas a ejecutar para la tecla:"; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4302_SelectAnSceneForTheButton"/>
        public override String ConfigureHPA4302_SelectAnSceneForTheButton { get { return "Debe seleccionar la escena a ejecutar."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4302_NoProgrammedSceneYet"/>
        public override String ConfigureHPA4302_NoProgrammedSceneYet { get { return "Sin escena programada aún."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4302_SelectAnScene"/>
        public override String ConfigureHPA4302_SelectAnScene { get { return "Selecciona la escena que deseas ejecutar con esta tecla."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4302_RunScene"/>
        public override String ConfigureHPA4302_RunScene { get { return "Escena a ejecutar: {0}."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4153_P1_L1"/>
        public override String ConfigureHPA4153_P1_L1 { get { return "Ya tienes tu dispositivo Dimmer Led vinculado a tu red Wi-Fi; ahora vamos a configurarlo.\r\nEspera unos segundos mientras detectamos la configuración de tu dispositivo."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4153_P3_L1"/>
        public override String ConfigureHPA4153_P3_L1 { get { return "Por favor indica si la lámpara conectada al Circuito {0} se encuentra encendida y sin parpadear."; } }
        /// <see cref="DevicesPageStringResources.ConfigureHPA4153_P3_L2"/>
        public override String ConfigureHPA4153_P3_L2 { get { return "Presiona \"Si\" en caso afirmativo o en \"No\" en caso de que se encuentre apagada o parpadeando."; } }
        /// <see cref="DevicesPageStringResources.PromptDeleteNotConnectedDoorlockItem"/>
        public override string PromptDeleteNotConnectedDoorlockItem { get { return "¿Estás seguro de que quieres eliminar: {0}? El HUB no está conectado en este momento a la red. Los códigos de acceso para tus cerraduras ingresados desde Fensania Connect seguirán vigentes."; } }
        /// <see cref="DevicesPageStringResources.FocusQRCodeOrWriteSerialNumber"/>
        public override string FocusQRCodeOrWriteSerialNumber { get { return "Por favor apunte la camara al codigo QR de su dispositivo y apriete el boton para escanearlo.\nSi lo prefiere puede escribir el numero de serie de su dispositivo."; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsFooterText"/>
        public override string UsageRecordsFooterText { get { return "Todo los datos de esta sección son sobre dispositivos del hogar seleccionado"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsByPeriod"/>
        public override string UsageRecordsByPeriod { get { return "Registros de uso por período."; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsSendReportByEmail"/>
        public override string UsageRecordsSendReportByEmail { get { return "Enviar informes por email"; } }
        /// <see cref="DevicesPageStringResources.UsageRecordsMeteringFooterText"/>
        public override string UsageRecordsMeteringFooterText { get { return "Funcionalidad disponible solo para Enchufes interruptores."; } }
        /// <see cref="DevicesPageStringResources.PromptDeleteCameraItem"/>
        public override string PromptDeleteCameraItem { get { return "¿Estás seguro de que quieres eliminar: {0}?"; } }
        /// <see cref="DevicesPageStringResources.InsertDVRUsername"/>
        public override string InsertDVRUsername { get { return "Usuario:"; } }
        /// <see cref="DevicesPageStringResources.InsertDVRPassword"/>
        public override string InsertDVRPassword { get { return "Contraseña:"; } }
        /// <see cref="DevicesPageStringResources.WaitForBLEConnection"/>
        public override string WaitForBLEConnection { get { return "Espera mientras se establece la conexión Bluetooth con tu Caja de Seguridad."; } }
        /// <see cref="DevicesPageStringResources.BLEError"/>
        public override string BLEError { get { return "No fue posible establecer la comunicación Bluetooth con la Caja de Seguridad. Puedes reintentar el proceso o cancelar y volver a intentarlo más tarde.\nIMPORTANTE: para asegurar la conexión Bluetooth deberás encontrarte a no más de 3 metros de distancia de la Caja de Seguridad durante este proceso."; } }
        /// <see cref="DevicesPageStringResources.WeNeedMasterPin"/>
        public override string WeNeedMasterPin { get { return "Para vincular la caja de seguridad necesitamos verificar el código de administrador"; } }
        /// <see cref="DevicesPageStringResources.MasterPinError"/>
        public override string MasterPinError { get { return "NO ES POSIBLE REALIZAR LA VINCULACIÓN CON LA CAJA DE SEGURIDAD.\nEl código que ingresaste no coincide con el código de seguridad registrado en la caja."; } }
        /// <see cref="DevicesPageStringResources.Sound"/>
        public override string Sound { get { return "Sonido"; } }
        /// <see cref="DevicesPageStringResources.SynchronizingSafeLock"/>
        public override string SynchronizingSafeLock { get { return "Estamos sincronizando los datos de tu Caja de Seguridad con tu cuenta Fensania Connect.\nEsta operación puede tardar unos minutos"; } }
        /// <see cref="DevicesPageStringResources.CongratulationSafeLock"/>
        public override string CongratulationSafeLock { get { return "Felicitaciones tu Caja de Seguridad fue vinculada con éxito."; } }
        /// <see cref="DevicesPageStringResources.CheckBluetoothAndLocation"/>
        public override string CheckBluetoothAndLocation { get { return "Para continar verifica que el Bluetooth y la Geolocalización de tu dispositivo móvil estén activos.\nLuego pulsa el botón “llave” para activar el Bluetooth de la Caja de Seguridad."; } }
        #endregion
    }
}
