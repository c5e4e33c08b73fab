using System;

namespace Jalvabex.Mobile.Localization
{
    /// <summary>
    /// Portuguese set of the device-page texts. Every member overrides a property of
    /// DevicesPageStringResources and returns a string literal. A read therefore never yields null,
    /// keeps no state, and returns the same interned instance each time. Texts that hold {0}, {1}
    /// or {2} are composite format strings. A caller that passes one to string.Format must supply
    /// an argument for each index, and any brace meant to show literally would have to be doubled
    /// as {{ or }}. Line breaks are written inline as \r\n or \n, so each text reaches the screen
    /// with exactly the breaks it holds here.
    /// </summary>
    public class DevicesPageStringResources_PT : DevicesPageStringResources
    {
        #region Variable Devices Resources

        #region Devices

        /// <summary>
        /// Gets the advanced settings.
        /// </summary>
        /// <value>The advanced settings.</value>
        public override string AdvancedSettings
        {
            get
            {
                return "Avançado";
            }
        }

        /// <summary>
        /// Gets the device advice label.
        /// </summary>
        /// <value>The device advice label.</value>
        public override string AdviceLabel
        {
            get
            {
                return "por favor, selecione o tipo de consulta que deseja realizar.";
            }
        }
        /// <summary>
        /// Gets the device advice label when there are no devices.
        /// </summary>
        /// <value>The device advice label when there are no devices.</value>
        public override string AdviceLabelNoDevices
        {
            get
            {
                // The middle line holds only a no-break space (U+00A0) between two CRLF pairs, so
                // it is not an empty string. A split on line breaks that drops empty entries still
                // keeps it as a spacer line. The text ends with a colon, so what is shown after it
                // reads as its continuation.
                return "Você não tem nenhum dispositivo para executar esse tipo de consulta.\r\n\u00A0\r\nPara consultar os registros de uso, você precisa de pelo menos um dos seguintes dispositivos:";
            }
        }
        /// <summary>
        /// Gets the device advice label for a guest home.
        /// </summary>
        /// <value>The device advice label for a guest home.</value>
        public override string AdviceLabelGuestHome
        {
            get
            {
                return "Você precisa possuir a casa para consultar os registros de uso.";
            }
        }

        /// <summary>
        /// Gets the air conditioner with heat mode.
        /// </summary>
        /// <value>The air conditioner with heat mode.</value>
        public override string AirConditionerWithHeatMode
        {
            get
            {
                return "Meu ar condicionado tem \"calor\" modo";
            }
        }

        /// <summary>
        /// Gets the automatic firmware update.
        /// </summary>
        /// <value>The automatic firmware update.</value>
        public override string AutomaticFirmwareUpdate
        {
            get
            {
                return "Atualizar firmware automaticamente";
            }
        }

        /// <summary>
        /// Gets the automatic power off.
        /// </summary>
        /// <value>The automatic power off.</value>
        public override string AutomaticPowerOff
        {
            get
            {
                return "Apagado automaticamente";
            }
        }

        /// <summary>
        /// Gets the available devices.
        /// </summary>
        /// <value>The available devices.</value>
        public override string AvailableDevices
        {
            get
            {
                return "Dispositivos disponíveis";
            }
        }

        /// <summary>
        /// Gets the backlight off.
        /// </summary>
        /// <value>The backlight off.</value>
        public override string BacklightOff
        {
            get
            {
                return "Apagar luz de fundo (em segundos):";
            }
        }

        /// <summary>
        /// Gets the thermostat programming type prompt.
        /// </summary>
        /// <value>The thermostat programming type prompt.</value>
        public override string TELROLOR4413_ProgrammingTypePrompt
        {
            get
            {
                return "Indica o tipo de equipamento que está conectado ao termostato";
            }
        }

        /// <summary>
        /// Gets the brightness.
        /// </summary>
        /// <value>The brightness.</value>
        public override string Brightness
        {
            get
            {
                return "Brilho:";
            }
        }

        /// <summary>
        /// Gets the button none.
        /// </summary>
        /// <value>The button none.</value>
        public override string ButtonNone
        {
            get
            {
                return "Nenhum";
            }
        }

        /// <summary>
        /// Gets the button type.
        /// </summary>
        /// <value>The button type.</value>
        public override string ButtonType
        {
            get
            {
                return "Tipo de botão";
            }
        }

        /// <summary>
        /// Gets the calibrate automatic.
        /// </summary>
        /// <value>The calibrate automatic.</value>
        public override string CalibrateAutomatic
        {
            get
            {
                return "Calibração automática";
            }
        }

        /// <summary>
        /// Gets the calibrate length.
        /// </summary>
        /// <value>The calibrate length.</value>
        public override string CalibrateLength
        {
            get
            {
                return "Calibrar comrpimento";
            }
        }

        /// <summary>
        /// Gets the calibrate length not started.
        /// </summary>
        /// <value>The calibrate length not started.</value>
        public override string CalibrateLengthNotStarted
        {
            get
            {
                return "A calibração não pôde ser iniciada, tente novamente mais tarde.";
            }
        }

        /// <summary>
        /// Gets the calibrate length prompt.
        /// </summary>
        /// <value>The calibrate length prompt.</value>
        public override string CalibrateLengthPrompt
        {
            get
            {
                return "Isso iniciará o processo de calibração do comprimento  automaticamente, o que pode levar um minuto ou dois. Você tem certeza?";
            }
        }

        /// <summary>
        /// Gets the calibrate length started.
        /// </summary>
        /// <value>The calibrate length started.</value>
        public override string CalibrateLengthStarted
        {
            get
            {
                return "Calibração da cortina devidamente iniciada, aguarde até que a cortina pare de se mover .";
            }
        }

        /// <summary>
        /// Gets the calibrate manual.
        /// </summary>
        /// <value>The calibrate manual.</value>
        public override string CalibrateManual
        {
            get
            {
                return "Caibração manual";
            }
        }

        /// <summary>
        /// Gets the calibrate travel time down.
        /// </summary>
        /// <value>The calibrate travel time down.</value>
        public override string CalibrateTravelTimeDown
        {
            get
            {
                return "Tempo de descida";
            }
        }

        /// <summary>
        /// Gets the calibrate travel time up.
        /// </summary>
        /// <value>The calibrate travel time up.</value>
        public override string CalibrateTravelTimeUp
        {
            get
            {
                return "Tempo de subida";
            }
        }

        /// <summary>
        /// Gets the cancel device configuration prompt.
        /// </summary>
        /// <value>The cancel device configuration prompt.</value>
        public override string CancelDeviceConfigurationPrompt
        {
            get
            {
                return "Tem certeza de que deseja cancelar a configuração?";
            }
        }

        /// <summary>
        /// Gets the change dimmer configuration.
        /// </summary>
        /// <value>The change dimmer configuration.</value>
        public override string ChangeDimmerConfiguration
        {
            get
            {
                return "Se você mudou sua lâmpada LED você precisa reconfigurar o dispositivo para trabalhar novamente, toque no botão seguinte .";
            }
        }

        /// <summary>
        /// Gets the change IR configuration.
        /// </summary>
        /// <value>The change IR configuration.</value>
        public override string ChangeIRConfiguration
        {
            get
            {
                return "Se você mudou seu ar condicionado e precisa reconfigurar a unidade IR para trabalhar com o novo dispositivo, toque no próximo botão.";
            }
        }

        /// <summary>
        /// Gets the circuit.
        /// </summary>
        /// <value>The circuit.</value>
        public override string Circuit
        {
            get
            {
                return "Circuito";
            }
        }

        /// <summary>
        /// Gets the configure device configuration completed L1.
        /// </summary>
        /// <value>The configure device configuration completed L1.</value>
        public override string ConfigureDevice_ConfigurationCompleted_L1
        {
            get
            {
                // The CRLF puts the wait notice on its own line. The first line is a complete
                // sentence without it.
                return "Tudo configiuuirado.\r\nAgora por favor aguarde alguns segundos enquanto as configurações são salvas.";
            }
        }

        /// <summary>
        /// Gets the configure device configuration completed L1 all done.
        /// </summary>
        /// <value>The configure device configuration completed L1 all done.</value>
        public override string ConfigureDevice_ConfigurationCompleted_L1AllDone
        {
            get
            {
                return "Você pode começar a utilizar seu dispositivo inteligente.";
            }
        }

        /// <summary>
        /// Gets the configure device configuration not possible 1.
        /// </summary>
        /// <value>The configure device configuration not possible 1.</value>
        public override string ConfigureDevice_ConfigurationNotPossible1
        {
            get
            {
                // Ends with a CRLF, so when ConfigureDevice_ConfigurationNotPossible2 is appended
                // directly after it, the second text starts on a new line. Removing the trailing
                // break, or trimming this value, would run the two together.
                return "Não é possível verificar a configuração de seu dispositivo.\r\n";
            }
        }

        /// <summary>
        /// Gets the configure device configuration not possible 2.
        /// </summary>
        /// <value>The configure device configuration not possible 2.</value>
        public override string ConfigureDevice_ConfigurationNotPossible2
        {
            get
            {
                // Each reason starts on its own line with "\r\n- ", giving four dash items after
                // the opening sentence. Any added item needs the same prefix to line up with the
                // others. The quotation marks around Conectar are escaped with \" and show as
                // literal double quotes.
                return "Pode ser devido a qualquer uma das seguintes razões:\r\n- O seu telefone/tablet está ligado a uma rede Wi-Fi diferente da rede Wi-Fi à qual o dispositivo está ligado.\r\n- A rede Wi-Fi à qual o dispositivo está conectado não está disponível no momento.\r\n- A senha da rede Wi-Fi inserida durante o registro do dispositivo está incorreta.\r\n- Se for o último caso, você nunca poderá controlar seu dispositivo. Para resolver esta situação você deve: colocar o dispositivo no dispositivo \"Conectar\" modo e iniciar o processo de registro novamente. Consulte a ajuda para obter mais informações sobre como voltar a registar o dispositivo.";
            }
        }

        /// <summary>
        /// Gets the configure device configure your device.
        /// </summary>
        /// <value>The configure device configure your device.</value>
        public override string ConfigureDevice_ConfigureYourDevice
        {
            get
            {
                return "Configure seu dispositivo";
            }
        }

        /// <summary>
        /// Gets the configure device configure your device circuit.
        /// </summary>
        /// <value>The configure device configure your device circuit.</value>
        public override string ConfigureDevice_ConfigureYourDeviceCircuit
        {
            get
            {
                // {0} is the only format item, so formatting needs one argument. With 2 the result
                // reads "Configure o Circuit 2 de seu dispositivo".
                return "Configure o Circuit {0} de seu dispositivo";
            }
        }

        /// <summary>
        /// Gets the configure device detecting WiFi.
        /// </summary>
        /// <value>The configure device detecting WiFi.</value>
        public override string ConfigureDevice_DetectingWiFi
        {
            get
            {
                return "Detecção de rede Wi-Fi: detectando...";
            }
        }

        /// <summary>
        /// Gets the configure device detecting WiFi done.
        /// </summary>
        /// <value>The configure device detecting WiFi done.</value>
        public override string ConfigureDevice_DetectingWiFi_Done
        {
            get
            {
                return "Detecção de rede Wi-Fi: Ok.";
            }
        }

        /// <summary>
        /// Gets the configure device error L1.
        /// </summary>
        /// <value>The configure device error L1.</value>
        public override string ConfigureDevice_PError_L1
        {
            get
            {
                // Same spacer pattern as AdviceLabelNoDevices: the middle line is a single
                // no-break space, not an empty line. The escaped quotes show around the guide name
                // as literal text.
                return "Não é possível continuar com a configuração do seu dispositivo.\r\n\u00A0\r\nConsulte o \"Guia de Resolução de Problemas\" na ajuda do Aplicativo ou contacte o Centro de Assistência a Clientes.";
            }
        }

        /// <summary>
        /// Gets the configure device use same config for circuit 2.
        /// </summary>
        /// <value>The configure device use same config for circuit 2.</value>
        public override string ConfigureDevice_UseSameConfigForCircuit2
        {
            get
            {
                // The button captions in quotes are plain text. "Configurar" is the same word that
                // Setup returns in this class. Nothing links the two, so a change to one is not
                // carried into the other.
                return "Pressionar \"Continuar\" em caso afirmativo ou \"Configurar\" em caso de desejar outra  configuração.";
            }
        }

        /// <summary>
        /// Gets the configure device use same config for circuit 2 prompt.
        /// </summary>
        /// <value>The configure device use same config for circuit 2 prompt.</value>
        public override string ConfigureDevice_UseSameConfigForCircuit2Prompt
        {
            get
            {
                // This is the question that ConfigureDevice_UseSameConfigForCircuit2 answers. The
                // circuit numbers 1 and 2 are fixed text, not format items, so this string takes
                // no arguments.
                return "Por favor, indique se você deseja usar para o Circuito 2 a mesma configuração que para o Circuito 1.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4202 p1 L1.
        /// </summary>
        /// <value>The configure HPA4202 p1 L1.</value>
        public override string ConfigureHPA4202_P1_L1
        {
            get
            {
                // The CRLF separates the joined-to-network notice from the request to wait.
                return "Agora você tem sua cortina inteligente unida à sua rede Wi-Fi; agora vamos configurá-la.\r\nAguarde alguns segundos enquanto detectamos a configuração do seu dispositivo.";
            }
        }

        /// <summary>
        /// Gets the configuring the device configuring device.
        /// </summary>
        /// <value>The configuring the device configuring device.</value>
        public override string ConfiguringTheDevice_ConfiguringDevice
        {
            get
            {
                return "Atualizando configurações.";
            }
        }

        /// <summary>
        /// Gets the configuring the device device info.
        /// </summary>
        /// <value>The configuring the device device info.</value>
        public override string ConfiguringTheDevice_DeviceInfo
        {
            get
            {
                return "Recuperando a configuração do ispositivo.";
            }
        }

        /// <summary>
        /// Gets the configuring the device joining to WiFi network.
        /// </summary>
        /// <value>The configuring the device joining to WiFi network.</value>
        public override string ConfiguringTheDevice_JoiningToWiFiNetwork
        {
            get
            {
                return "Unindo seu dispositivo à rede Wi-Fi.";
            }
        }

        /// <summary>
        /// Gets the configuring the device reading WiFi networks.
        /// </summary>
        /// <value>The configuring the device reading WiFi networks.</value>
        public override string ConfiguringTheDevice_ReadingWiFiNetworks
        {
            get
            {
                return "Recuperando redes Wi-Fi.";
            }
        }

        /// <summary>
        /// Gets the configuring the device sending to cloud.
        /// </summary>
        /// <value>The configuring the device sending to cloud.</value>
        public override string ConfiguringTheDevice_SendingToCloud
        {
            get
            {
                return "Enviando infromações para a nuvem.";
            }
        }

        /// <summary>
        /// Gets the configuring the device updating firmware.
        /// </summary>
        /// <value>The configuring the device updating firmware.</value>
        public override string ConfiguringTheDevice_UpdatingFirmware
        {
            get
            {
                return "Atualização do firmware";
            }
        }

        /// <summary>
        /// Gets the congrats.
        /// </summary>
        /// <value>The congrats.</value>
        public override string Congrats
        {
            get
            {
                return "Parabéns!";
            }
        }

        /// <summary>
        /// Gets the consumption sensor.
        /// </summary>
        /// <value>The consumption sensor.</value>
        public override string ConsumptionSensor
        {
            get
            {
                return "Sensor de consumo";
            }
        }

        /// <summary>
        /// Gets the contrast.
        /// </summary>
        /// <value>The contrast.</value>
        public override string Contrast
        {
            get
            {
                return "Contraste:";
            }
        }

        /// <summary>
        /// Gets the copy programming.
        /// </summary>
        /// <value>The copy programming.</value>
        public override string CopyProgramming
        {
            get
            {
                return "Cópia de programação";
            }
        }

        /// <summary>
        /// Gets the copy programming advice.
        /// </summary>
        /// <value>The copy programming advice.</value>
        public override string CopyProgrammingAdvice
        {
            get
            {
                return "Toque neste botão para copiar a programação do controle remoto para esta cortina.";
            }
        }

        /// <summary>
        /// Gets the copy programming not ok.
        /// </summary>
        /// <value>The copy programming not ok.</value>
        public override string CopyProgrammingNotOk
        {
            get
            {
                return "Ocorreu um erro ao copiar a programação para esta cortina.";
            }
        }

        /// <summary>
        /// Gets the copy programming ok.
        /// </summary>
        /// <value>The copy programming ok.</value>
        public override string CopyProgrammingOk
        {
            get
            {
                return "A prgramação foi copiada com sicesso.";
            }
        }

        /// <summary>
        /// Gets the copy programming prompt.
        /// </summary>
        /// <value>The copy programming prompt.</value>
        public override string CopyProgrammingPrompt
        {
            get
            {
                return "Tem certeza que deseja copiar a programação para esta cortina?";
            }
        }

        /// <summary>
        /// Gets the curtains length.
        /// </summary>
        /// <value>The curtains length.</value>
        public override string CurtainsLength
        {
            get
            {
                return "Comprimento da cortina";
            }
        }

        /// <summary>
        /// Gets the device firmware version.
        /// </summary>
        /// <value>The device firmware version.</value>
        public override string DeviceFirmwareVersion
        {
            get
            {
                return "Versão";
            }
        }

        /// <summary>
        /// Gets the device name.
        /// </summary>
        /// <value>The device name.</value>
        public override string DeviceName
        {
            get
            {
                return "Nome do dispositivo";
            }
        }

        /// <summary>
        /// Gets the device name prompt.
        /// </summary>
        /// <value>The device name prompt.</value>
        public override string DeviceNamePromt
        {
            get
            {
                return "Infrome o nome que você deseja atribuir a este dispositivo:";
            }
        }

        /// <summary>
        /// Gets the devices settings details.
        /// </summary>
        /// <value>The devices settings details.</value>
        public override string DevicesSettingsDetails
        {
            get
            {
                return "Gerencie os dispositivos de sua casa";
            }
        }

        /// <summary>
        /// Gets the dimerization speed.
        /// </summary>
        /// <value>The dimerization speed.</value>
        public override string DimerizationSpeed
        {
            get
            {
                return "Velocidade de dimerização:";
            }
        }

        /// <summary>
        /// Gets the duplicated device name.
        /// </summary>
        /// <value>The duplicated device name.</value>
        public override string DuplicatedDeviceName
        {
            get
            {
                return "Este nome já  está sendo utilizado. Por favor, escolha outro diferente.";
            }
        }

        /// <summary>
        /// Gets the enroll endpoint for device select device model title.
        /// </summary>
        /// <value>The enroll endpoint for device select device model title.</value>
        public override string EnrollEndpointForDeviceSelectDeviceModelTitle
        {
            get
            {
                return "Selecione o dispositivo que deseja vincular.";
            }
        }

        /// <summary>
        /// Gets the enroll endpoint for device title.
        /// </summary>
        /// <value>The enroll endpoint for device title.</value>
        public override string EnrollEndpointForDeviceTitle
        {
            get
            {
                return "Conectar dispositivo";
            }
        }

        /// <summary>
        /// Gets the enrolling endpoint.
        /// </summary>
        /// <value>The enrolling endpoint.</value>
        public override string EnrollingEndpoint
        {
            get
            {
                return "Conectando dispositivo...";
            }
        }

        /// <summary>
        /// Gets the enter a valid device name.
        /// </summary>
        /// <value>The enter a valid device name.</value>
        public override string EnterAValidDeviceName
        {
            get
            {
                return "Você deve entrar com o nome do dispositivo";
            }
        }

        /// <summary>
        /// Gets the enter the password of this WiFi network.
        /// </summary>
        /// <value>The enter the password of this WiFi network.</value>
        public override string EnterThePasswordOfThisWiFiNetword
        {
            get
            {
                // The '>' in single quotes names a button by its symbol. IsStep1Completed,
                // LetsAddANewDevice_DevicesAvailable and SelectWiFiNetwork name the same symbol,
                // so all four texts would need to change together if the symbol did.
                return "Introduza a senha da rede Wi-Fi e depois toque no botão '>' para continuar.";
            }
        }

        /// <summary>
        /// Gets the error during firmware upgrade.
        /// </summary>
        /// <value>The error during firmware upgrade.</value>
        public override string ErrorDuringFirmwareUpgrade
        {
            get
            {
                return "Ocorreu um erro ao atualizar o firmware do dispositivo. Deseja repetir ?";
            }
        }

        /// <summary>
        /// Gets the error joining device.
        /// </summary>
        /// <value>The error joining device.</value>
        public override string ErrorJoiningDevice
        {
            get
            {
                return "Ocorreu um erro ao registrar o dispositivo, entre em contato com o suporte técnico para obter mais informações sobre o problema.";
            }
        }

        /// <summary>
        /// Gets the verifying cloud connection.
        /// </summary>
        /// <value>The verifying cloud connection.</value>
        public override string VerifiyingCloudConnection
        {
            get
            {
                return "Estamos verificando se o dispositivo está a funcionar e se conectar aos nossos servidores.\r\n\r\nEste processo pode demorar até um minuto.";
            }
        }

        /// <summary>
        /// Gets the error verifying cloud connection.
        /// </summary>
        /// <value>The error verifying cloud connection.</value>
        public override string ErrorVerifiyingCloudConnection
        {
            get
            {
                return "O dispositivo não pode se conectar aos nossos servidores. Você pode ter digitado a senha errada para o seu router Wi-Fi.\r\nVocê deve iniciar o processo novamente.";
            }
        }

        /// <summary>
        /// Gets the error joining device not supported.
        /// </summary>
        /// <value>The error joining device not supported.</value>
        public override string ErrorJoiningDeviceNotSupported
        {
            get
            {
                return "Este modelo de dispositivo não é suportado, entre em contato com o suporte técnico para obter mais informações sobre o problema.";
            }
        }

        /// <summary>
        /// Gets the error occurred configuring the device.
        /// </summary>
        /// <value>The error occurred configuring the device.</value>
        public override string ErrorOcurredConfiguringTheDevice
        {
            get
            {
                return "Ocorreu um erro na configuração do dispositivo.";
            }
        }

        /// <summary>
        /// Gets the error storing device on the cloud.
        /// </summary>
        /// <value>The error storing device on the cloud.</value>
        public override string ErrorStoringDeviceOnTheCloud
        {
            get
            {
                return "Ocorreu um erro ao restaurar o dispositivo na nuvem, por favor, verifique se você está conectado à internet. Deseja repetir?";
            }
        }

        /// <summary>
        /// Gets the firmware upgrade.
        /// </summary>
        /// <value>The firmware upgrade.</value>
        public override string FirmwareUpgrade
        {
            get
            {
                return "Atualização de firmware";
            }
        }

        /// <summary>
        /// Gets the groups no mandatory for endpoint.
        /// </summary>
        /// <value>The groups no mandatory for endpoint.</value>
        public override string GroupsNoMandatoryForEndpoint
        {
            get
            {
                return "Se você não selecionar qualquer sala, você não será capaz de controlar o dispositivo a partir da tela principal.";
            }
        }

        /// <summary>
        /// Gets the groups no mandatory for camera.
        /// </summary>
        /// <value>The groups no mandatory for camera.</value>
        public override string GroupsNoMandatoryForCamera
        {
            get
            {
                return "Se você não selecionar qualquer sala, a câmera não estará disponível na tela principal.";
            }
        }

        /// <summary>
        /// Gets the home group and device name prompt.
        /// </summary>
        /// <value>The home group and device name prompt.</value>
        public override string HomeGroupAndDeviceNamePromt
        {
            get
            {
                return "Uma vez que este é o seu primeiro dispositivo, você tem que digitar um nome para sua casa, sala e também o nome que você quer dar a este dispositivo:";
            }
        }

        /// <summary>
        /// Gets the hours.
        /// </summary>
        /// <value>The hours.</value>
        public override string Hours
        {
            get
            {
                return "Horas";
            }
        }

        /// <summary>
        /// Gets the indicate curtain length calibration.
        /// </summary>
        /// <value>The indicate curtain length calibration.</value>
        public override string IndicateCurtainLengthCalibration
        {
            get
            {
                return "Indique se você deseja calibrar o comprimento de sua cortina ao finalizar a configuração";
            }
        }

        /// <summary>
        /// Gets the invalid password WiFi.
        /// </summary>
        /// <value>The invalid password WiFi.</value>
        public override string InvalidPasswordWiFi
        {
            get
            {
                return "Você deve entrar com uma senha váliida (ao menos 1 caracter).";
            }
        }

        /// <summary>
        /// Gets the invalid password confirmation WiFi.
        /// </summary>
        /// <value>The invalid password confirmation WiFi.</value>
        public override string InvalidPasswordConfirmationWiFi
        {
            get
            {
                return "A confirmação de senha deve ser válida (ao menos 1 caracter).";
            }
        }

        /// <summary>
        /// Gets the lets add a new device.
        /// </summary>
        /// <value>The lets add a new device.</value>
        public override string LetsAddANewDevice
        {
            get
            {
                // {0} is filled in by the caller. This class fixes only that one argument is
                // needed; formatting with no argument throws FormatException.
                return "Nós vamos ajudá-lo a registrar seu novo aplicativo.\r\nPrimeiro será necessário fazer a conexão ao seu {0} para a rede Wi-Fi que emite o dispositivo a ser registrado.";
            }
        }

        /// <summary>
        /// Gets the lets add a new device devices available.
        /// </summary>
        /// <value>The lets add a new device devices available.</value>
        public override string LetsAddANewDevice_DevicesAvailable
        {
            get
            {
                // A space stands before the first \r\n and is kept as written at the end of that
                // line. The '>' symbol here is the same one named in
                // EnterThePasswordOfThisWiFiNetword.
                return "Encontramos estes dispositivos inteligentes dentro de sua rede. \r\nPor favor, selecione o dispositivo que deseja registrar e toque no '>' botão para continuar com o registro.";
            }
        }

        /// <summary>
        /// Gets the lets add a new device help.
        /// </summary>
        /// <value>The lets add a new device help.</value>
        public override string LetsAddANewDevice_Help
        {
            get
            {
                // One format item, {0}, so one argument is needed; the rest of the sentence is
                // fixed.
                return "Toque aqui se você necessitar de ajuda para conectar seu {0} para a rede Wi-Fi que emite seu dispositivo.";
            }
        }

        /// <summary>
        /// Gets the lets add a new device automatic connection.
        /// </summary>
        /// <value>The lets add a new device automatic connection.</value>
        public override string LetsAddANewDeviceAutomaticConnection
        {
            get
            {
                // One format item, {0}, placed at the end of the sentence just before the period.
                return "Estamos procurando dispositivos na rede para adicioná-lo ao sistema {0}.";
            }
        }

        /// <summary>
        /// Gets the lets add a new device manual connection.
        /// </summary>
        /// <value>The lets add a new device manual connection.</value>
        public override string LetsAddANewDeviceManualConnection
        {
            get
            {
                // Starts with two CRLF pairs, so the text opens with two blank lines. The
                // separator lines between steps hold a single space (" \r\n "), so they are not
                // empty, and each step after the first begins with one space. The run of X
                // characters after the prefix is literal text, not a format item; only {0} is
                // replaced.
                return "\r\n\r\n1. Saia do aplicativo e toque  em \"Wi-Fi\" na opção \"configurações\" de seu {0}.\r\n \r\n 2. Conecte-se à rede Wi-Fi que começa com o nome: UDIN-4202-XXXXXXXXXXX. \r\n \r\n 3. Depois de concluir todas as etapas, retorne ao aplicativo para continuar o processo.";
            }
        }

        /// <summary>
        /// Gets the lets add a new device manual connection after firmware update.
        /// </summary>
        /// <value>The lets add a new device manual connection after firmware update.</value>
        public override string LetsAddANewDeviceManualConnectionAfterFirmwareUpdate
        {
            get
            {
                // Three format items, {0}, {1} and {2}, so string.Format needs at least three
                // arguments; passing two throws FormatException. {0} and {1} are separate indexes,
                // so the caller fills each one even when both take the same value. {2} sits inside
                // escaped quotes, so the result shows it between literal double quotes.
                return "Precisamos que você reconecte seu {0} para redes Wi-Fi dos dispositivo que está sendo registrado.\r\n \r\n1. Deixe o aplicativo e toque na opção \"Wi-Fi\" sob a \"Configurações\" menu de seu {1}.\r\n \r\n2. Conecte-se à rede Wi-Fi do seu dispositivo terminando com: \"{2}\". \r\n\r\n3. Depois de concluir todas estas etapas, retorne ao aplicativo para continuar o processo.";
            }
        }

        /// <summary>
        /// Gets the low RSSI prompt.
        /// </summary>
        /// <value>The low RSSI prompt.</value>
        public override string LowRSSIPrompt
        {
            get
            {
                // The CRLF splits the warning from the recommendation that follows it.
                return "O sinal Wi-fi do dispositivo está baixo.\r\nRecomendamos que você otimize sua instalação transferindo o modem ou usando um modem de maior alcance antes de continuar.";
            }
        }

        /// <summary>
        /// Gets the maintenance frequency.
        /// </summary>
        /// <value>The maintenance frequency.</value>
        public override string MaintenanceFrequency
        {
            get
            {
                return "Com que frequência você deseja receber notificações de manutenção para este dispositivo?";
            }
        }

        /// <summary>
        /// Gets the metering.
        /// </summary>
        /// <value>The metering.</value>
        public override string Metering
        {
            get
            {
                return "Medição de consumo";
            }
        }

        /// <summary>
        /// Gets the metering categories.
        /// </summary>
        /// <value>The metering categories.</value>
        public override string MeteringCategories
        {
            get
            {
                return "Categorias de medição";
            }
        }

        /// <summary>
        /// Gets the minutes.
        /// </summary>
        /// <value>The minutes.</value>
        public override string Minutes
        {
            get
            {
                return "Minutos";
            }
        }

        /// <summary>
        /// Gets the new device.
        /// </summary>
        /// <value>The new device.</value>
        public override string NewDevice
        {
            get
            {
                return "Novo dispositivo";
            }
        }

        /// <summary>
        /// Gets the new device completed L1.
        /// </summary>
        /// <value>The new device completed L1.</value>
        public override string NewDeviceCompleted_L1
        {
            get
            {
                // Ends on the word "botão" with no closing punctuation. NewDeviceCompleted_L2 and
                // NewDeviceCompleted_L2_ConfigurationRequired both start in lower case and read as
                // the rest of this sentence when shown after it.
                return "Parabéns! Seu dispositivo foi registrado com sucesso e está conectado à sua rede Wi-Fi.\r\n\r\nPor favor toque em \"Continuar\" botão";
            }
        }

        /// <summary>
        /// Gets the new device completed L2.
        /// </summary>
        /// <value>The new device completed L2.</value>
        public override string NewDeviceCompleted_L2
        {
            get
            {
                // The leading space is part of the value and separates it from the last word of
                // NewDeviceCompleted_L1 when the two are joined. Trimming it would run the words
                // together.
                return " para retornar à tela principal.";
            }
        }

        /// <summary>
        /// Gets the new device completed L2 configuration required.
        /// </summary>
        /// <value>The new device completed L2 configuration required.</value>
        public override string NewDeviceCompleted_L2_ConfigurationRequired
        {
            get
            {
                // Begins in lower case with no leading space. When it follows
                // NewDeviceCompleted_L1, any separator has to come from the surrounding layout or
                // from the code that joins them.
                return "para começar com a configuração de seu dispositivo antes de começar a utilizá-lo. Não cancele o processo, caso contrário, não será capaz de controlar seu dispositivo.";
            }
        }

        /// <summary>
        /// Gets the new update firmware button.
        /// </summary>
        /// <value>The new update firmware button.</value>
        public override string NewUpdateFirmwareButton
        {
            get
            {
                return "Agora você pode atualizar o firmware de seu dispositivo tocando neste novo botão.";
            }
        }

        /// <summary>
        /// Gets the once again please.
        /// </summary>
        /// <value>The once again please.</value>
        public override string OnceAgainPlease
        {
            get
            {
                return "Mais uma vez por favor.";
            }
        }

        /// <summary>
        /// Gets the please wait while configuring the device.
        /// </summary>
        /// <value>The please wait while configuring the device.</value>
        public override string PleaseWaitWhileConfiguringTheDevice
        {
            get
            {
                return "Por favor, aguarde alguns segundos configuramos seu dispositivo.";
            }
        }

        /// <summary>
        /// Gets the please wait while upgrading device firmware.
        /// </summary>
        /// <value>The please wait while upgrading device firmware.</value>
        public override string PleaseWaitWhileUpgratingDeviceFirmware
        {
            get
            {
                return "Por favor, aguarde alguns segundos enquanto atualizamos o firmware de seu dispositivo.";
            }
        }

        /// <summary>
        /// Gets the please wait while we connect to the device.
        /// </summary>
        /// <value>The please wait while we connect to the device.</value>
        public override string PleaseWaitWhileWeConnectToTheDevice
        {
            get
            {
                return "Por favor, aguarde alguns segundos enquanto conectamos ao seu dispositivo.";
            }
        }

        /// <summary>
        /// Gets the preparing device for firmware upgrade.
        /// </summary>
        /// <value>The preparing device for firmware upgrade.</value>
        public override string PreparingDeviceForFirmwareUpgrade
        {
            get
            {
                return "Preparando para atualização de firmware.";
            }
        }

        /// <summary>
        /// Gets the programming.
        /// </summary>
        /// <value>The programming.</value>
        public override string Programming
        {
            get
            {
                return "Programação";
            }
        }

        /// <summary>
        /// Gets the push button.
        /// </summary>
        /// <value>The push button.</value>
        public override string PushButton
        {
            get
            {
                return "Botoeira";
            }
        }

        /// <summary>
        /// Gets the reconnecting to WiFi.
        /// </summary>
        /// <value>The reconnecting to WiFi.</value>
        public override string ReconnectingToWifi
        {
            get
            {
                // One format item, {0}, so one argument is needed when this is formatted.
                return "Para concluir com o registro do seu dispositivo, estamos reconectando seu {0} para a seguinte rede Wi-Fi.";
            }
        }

        /// <summary>
        /// Gets the reconnect WiFi manually.
        /// </summary>
        /// <value>The reconnect WiFi manually.</value>
        public override string ReconnectWiFiManually
        {
            get
            {
                // The 30 seconds is plain text. Nothing in this class ties it to a timer, so a
                // change to a wait elsewhere does not update it.
                return "Se você ver esta mensagem por mais de 30 segundos, acesse as Configurações Wi-Fi do seu {0} e conecte manualmente a esta rede Wi-Fi.";
            }
        }

        /// <summary>
        /// Gets the remote control not identified.
        /// </summary>
        /// <value>The remote control not identified.</value>
        public override string RemoteControlNotIdentified
        {
            get
            {
                return "Não foi possível identificar o controle remoto de seu ar condicionado.";
            }
        }

        /// <summary>
        /// Gets the remote control not identified for the Wi-Fi unit.
        /// </summary>
        /// <value>The remote control not identified for the Wi-Fi unit.</value>
        public override string RemoteControlNotIdentified_WF
        {
            get
            {
                return "Lembre-se que, a fim de configurar o dispositivo, é necessárioestar ligado à mesma rede Wi-Fi utilizado para registar o dispositivo.\r\n\u00A0\r\nSe a luz de unidade de rede Wi-Fi piscar significa que ele não tem ligação à Internet. Provavelmente a senha para o dispositivo de rede Wi-Fi utilizado na inscrição estava incorreta.";
            }
        }

        /// <summary>
        /// Gets the seconds.
        /// </summary>
        /// <value>The seconds.</value>
        public override string Seconds
        {
            get
            {
                return "Segundos";
            }
        }

        /// <summary>
        /// Gets the select button type.
        /// </summary>
        /// <value>The select button type.</value>
        public override string SelectButtonType
        {
            get
            {
                // With 1 as the argument this reads "Indique o tipo de botão para Circuito 1".
                return "Indique o tipo de botão para Circuito {0}";
            }
        }

        /// <summary>
        /// Gets the select device for usage records.
        /// </summary>
        /// <value>The select device for usage records.</value>
        public override string SelectDeviceForUsageRecords
        {
            get
            {
                return "Por favor, selecione o dispositivo para o qual deseja visualizar os registros de uso.";
            }
        }

        /// <summary>
        /// Gets the select the device you want to register.
        /// </summary>
        /// <value>The select the device you want to register.</value>
        public override string SelectTheDeviceYouWantToRegister
        {
            get
            {
                return "Por favor selecione o tipo de dispositivo que deseja registrar.";
            }
        }

        /// <summary>
        /// Gets the select WiFi network.
        /// </summary>
        /// <value>The select WiFi network.</value>
        public override string SelectWiFiNetwork
        {
            get
            {
                return "Selecione a rede Wi-Fi que o dispositivo usará para se comunicar. Normalmente, esta é a rede Wi-Fi em sua casa/escritório. \r\n\r\nDepois toque no botão '>' para continuar.";
            }
        }

        /// <summary>
        /// Gets the setup.
        /// </summary>
        /// <value>The setup.</value>
        public override string Setup
        {
            get
            {
                // The same word appears as a quoted caption inside
                // ConfigureDevice_UseSameConfigForCircuit2. The two are separate literals.
                return "Configurar";
            }
        }

        /// <summary>
        /// Gets the skip firmware update.
        /// </summary>
        /// <value>The skip firmware update.</value>
        public override string SkipFirmwareUpdate
        {
            get
            {
                return "Pular atualização";
            }
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>The state.</value>
        public override string State
        {
            get
            {
                return "Status";
            }
        }

        /// <summary>
        /// Gets the switch.
        /// </summary>
        /// <value>The switch.</value>
        public override string Switch
        {
            get
            {
                return "Tecla normal";
            }
        }

        /// <summary>
        /// Gets the switch number.
        /// </summary>
        /// <value>The switch number.</value>
        public override string SwitchNumber
        {
            get
            {
                // Formatting with 2 gives "Tecla 2". The caller's argument is the only part that
                // varies.
                return "Tecla {0}";
            }
        }

        /// <summary>
        /// Gets the send by email instructions.
        /// </summary>
        /// <value>The send by email instructions.</value>
        public override string SendByEmailInstructions
        {
            get
            {
                return "Digite o endereço de e-mail para o qual você deseja enviar o relatório de registros de uso.";
            }
        }

        /// <summary>
        /// Gets the send by email.
        /// </summary>
        /// <value>The send by email.</value>
        public override string SendByEmail
        {
            get
            {
                return "Enviar por Email";
            }
        }

        /// <summary>
        /// Gets the requested information was sent.
        /// </summary>
        /// <value>The requested information was sent.</value>
        public override string RequestedInformationWasSent
        {
            get
            {
                return "As informações solicitadas foram enviadas.";
            }
        }

        /// <summary>
        /// Gets the tap on state for this device.
        /// </summary>
        /// <value>The tap on state for this device.</value>
        public override string TapOnStateForThisDevice
        {
            get
            {
                return "Este dispositivo requer a sua atenção. Toque em \"Estado\" para obter mais informações.";
            }
        }

        /// <summary>
        /// Gets the thermostat programming type 1.
        /// </summary>
        /// <value>The thermostat programming type 1.</value>
        public override string Thermostat4413_ProgrammingType1
        {
            get
            {
                return "Duas etapas multiposição de bomba de HVAC";
            }
        }

        /// <summary>
        /// Gets the thermostat programming type 2.
        /// </summary>
        /// <value>The thermostat programming type 2.</value>
        public override string Thermostat4413_ProgrammingType2
        {
            get
            {
                return "Aquecedor a gás de dois estágios";
            }
        }

        /// <summary>
        /// Gets the this is the WiFi you selected.
        /// </summary>
        /// <value>The this is the WiFi you selected.</value>
        public override string ThisIsTheWiFiYouSelected
        {
            get
            {
                return "Esta é a rede Wi-Fi que o dispositivo usará para se comunicar.";
            }
        }

        /// <summary>
        /// Gets the try again.
        /// </summary>
        /// <value>The try again.</value>
        public override string TryAgain
        {
            get
            {
                return "Tente novamente!";
            }
        }

        /// <summary>
        /// Gets the two push buttons.
        /// </summary>
        /// <value>The two push buttons.</value>
        public override string TwoPushButtons
        {
            get
            {
                return "Duas botoeiras";
            }
        }

        /// <summary>
        /// Gets the update firmware completed.
        /// </summary>
        /// <value>The update firmware completed.</value>
        public override string UpdateFirmwareCompleted
        {
            get
            {
                return "A atualização do firmware foi completada com sucesso.";
            }
        }

        /// <summary>
        /// Gets the update firmware local not started.
        /// </summary>
        /// <value>The update firmware local not started.</value>
        public override string UpdateFirmwareLocalNotStarted
        {
            get
            {
                return "A atualização do firmware não pode ser completada. Verifique o nível de sinal da rede Wi-Fi e tente novamente.";
            }
        }

        /// <summary>
        /// Gets the update firmware not started.
        /// </summary>
        /// <value>The update firmware not started.</value>
        public override string UpdateFirmwareNotStarted
        {
            get
            {
                return "A atualização do firmware não pode ser iniciada, por favor aguarde alguns segundos e tente novamente.";
            }
        }

        /// <summary>
        /// Gets the update firmware prompt.
        /// </summary>
        /// <value>The update firmware prompt.</value>
        public override string UpdateFirmwarePrompt
        {
            get
            {
                return "O processo pode levar de um a dois minutos durante o qual o dispositivo pode não responder.";
            }
        }

        /// <summary>
        /// Gets the update firmware started.
        /// </summary>
        /// <value>The update firmware started.</value>
        public override string UpdateFirmwareStarted
        {
            get
            {
                return "A atualização do firmware foi iniciada com sucesso. O dispositivo estará disponível novamente em menos de um minutos.";
            }
        }

        /// <summary>
        /// Gets the usage.
        /// </summary>
        /// <value>The usage.</value>
        public override string Usage
        {
            get
            {
                // Shortened form of the UsageRecords text. The two are separate literals, so
                // editing one leaves the other as it is.
                return "Reg. de uso";
            }
        }

        /// <summary>
        /// Gets the usage records.
        /// </summary>
        /// <value>The usage records.</value>
        public override string UsageRecords
        {
            get
            {
                return "Registro de uso";
            }
        }

        /// <summary>
        /// Gets the usage records daily for endpoint ID.
        /// </summary>
        /// <value>The usage records daily for endpoint ID.</value>
        public override string UsageRecords_DailyForEndpointID
        {
            get
            {
                // The single quotes around {0} are literal, so the argument is shown quoted. An
                // argument of Sala gives "Registro de uso diário para 'Sala'."
                return "Registro de uso diário para '{0}'.";
            }
        }

        /// <summary>
        /// Gets the usage records power metering for current home.
        /// </summary>
        /// <value>The usage records power metering for current home.</value>
        public override string UsageRecords_PowerMeteringForCurrentHome
        {
            get
            {
                // Same quoting rule as UsageRecords_DailyForEndpointID: {0} is shown between
                // literal single quotes.
                return "Registros de c  onsumo para a casa '{0}'.";
            }
        }

        /// <summary>
        /// Gets the usage records select the date.
        /// </summary>
        /// <value>The usage records select the date.</value>
        public override string UsageRecords_SelectTheDate
        {
            get
            {
                return "Selecione a data:";
            }
        }

        /// <summary>
        /// Gets the usage records select the period.
        /// </summary>
        /// <value>The usage records select the period.</value>
        public override string UsageRecords_SelectThePeriod
        {
            get
            {
                return "Selecione o período:";
            }
        }

        /// <summary>
        /// Gets the usage records by endpoint ID.
        /// </summary>
        /// <value>The usage records by endpoint ID.</value>
        public override string UsageRecordsByEndpointID
        {
            get
            {
                return "Registro diário de uso de cada dispositivo de sua casa";
            }
        }

        /// <summary>
        /// Gets the usage records for doorlocks.
        /// </summary>
        /// <value>The usage records for doorlocks.</value>
        public override string UsageRecordsForDoorlocks
        {
            get
            {
                return "Eventos de fechaduras digitales";
            }
        }

        /// <summary>
        /// Gets the usage records by metering category.
        /// </summary>
        /// <value>The usage records by metering category.</value>
        public override string UsageRecordsbyMeteringCategory
        {
            get
            {
                return "Registro de consumo de sua casa";
            }
        }

        /// <summary>
        /// Gets April.
        /// </summary>
        /// <value>April.</value>
        public override string UsageRecordsbyMeteringCategory_April
        {
            get
            {
                // The month names are declared in alphabetical order of their property names, not
                // calendar order. Each is read through its own property, so declaration order has
                // no effect on the value returned.
                return "Abril";
            }
        }

        /// <summary>
        /// Gets August.
        /// </summary>
        /// <value>August.</value>
        public override string UsageRecordsbyMeteringCategory_August
        {
            get
            {
                return "Agosto";
            }
        }

        /// <summary>
        /// Gets December.
        /// </summary>
        /// <value>December.</value>
        public override string UsageRecordsbyMeteringCategory_December
        {
            get
            {
                return "Dezembro";
            }
        }

        /// <summary>
        /// Gets February.
        /// </summary>
        /// <value>February.</value>
        public override string UsageRecordsbyMeteringCategory_February
        {
            get
            {
                return "Fevereiro";
            }
        }

        /// <summary>
        /// Gets January.
        /// </summary>
        /// <value>January.</value>
        public override string UsageRecordsbyMeteringCategory_January
        {
            get
            {
                return "Janeiro";
            }
        }

        /// <summary>
        /// Gets July.
        /// </summary>
        /// <value>July.</value>
        public override string UsageRecordsbyMeteringCategory_July
        {
            get
            {
                return "Julho";
            }
        }

        /// <summary>
        /// Gets June.
        /// </summary>
        /// <value>June.</value>
        public override string UsageRecordsbyMeteringCategory_June
        {
            get
            {
                return "Junho";
            }
        }

        /// <summary>
        /// Gets the last week.
        /// </summary>
        /// <value>The last week.</value>
        public override string UsageRecordsbyMeteringCategory_LastWeek
        {
            get
            {
                // One of the period choices, alongside Yesterday and WholeYear. Like the month
                // names, it holds no format item.
                return "Última semana";
            }
        }

        /// <summary>
        /// Gets March.
        /// </summary>
        /// <value>March.</value>
        public override string UsageRecordsbyMeteringCategory_March
        {
            get
            {
                return "Março";
            }
        }

        /// <summary>
        /// Gets May.
        /// </summary>
        /// <value>May.</value>
        public override string UsageRecordsbyMeteringCategory_May
        {
            get
            {
                return "Maio";
            }
        }

        /// <summary>
        /// Gets November.
        /// </summary>
        /// <value>November.</value>
        public override string UsageRecordsbyMeteringCategory_November
        {
            get
            {
                return "Novembro";
            }
        }

        /// <summary>
        /// Gets October.
        /// </summary>
        /// <value>October.</value>
        public override string UsageRecordsbyMeteringCategory_October
        {
            get
            {
                return "Outubro";
            }
        }

        /// <summary>
        /// Gets September.
        /// </summary>
        /// <value>September.</value>
        public override string UsageRecordsbyMeteringCategory_September
        {
            get
            {
                return "Setembro";
            }
        }

        /// <summary>
        /// Gets the whole year.
        /// </summary>
        /// <value>The whole year.</value>
        public override string UsageRecordsbyMeteringCategory_WholeYear
        {
            get
            {
                return "Ano inteiro";
            }
        }

        /// <summary>
        /// Gets the all doorlocks.
        /// </summary>
        /// <value>The all doorlocks.</value>
        public override string AllDoorlocks
        {
            get
            {
                return "Todas as fechaduras";
            }
        }

        /// <summary>
        /// Gets yesterday.
        /// </summary>
        /// <value>Yesterday.</value>
        public override string UsageRecordsbyMeteringCategory_Yesterday
        {
            get
            {
                return "Ontem";
            }
        }

        /// <summary>
        /// Gets the usage records no data found.
        /// </summary>
        /// <value>The usage records no data found.</value>
        public override string UsageRecordsNoDataFound
        {
            get
            {
                return "Nenhum dado encontrado.";
            }
        }

        /// <summary>
        /// Gets the use vibration sensor to change state.
        /// </summary>
        /// <value>The use vibration sensor to change state.</value>
        public override string UseVibrationSensorToChangeState
        {
            get
            {
                return "Use o sensor de vibração para alterar o estado";
            }
        }

        /// <summary>
        /// Gets the vibration sensor.
        /// </summary>
        /// <value>The vibration sensor.</value>
        public override string VibrationSensor
        {
            get
            {
                return "Sensor de vibração";
            }
        }

        /// <summary>
        /// Gets the wait while we check firmware versions.
        /// </summary>
        /// <value>The wait while we check firmware versions.</value>
        public override string WaitWhileWeCheckFirmwareVersions
        {
            get
            {
                return "Verificando a versão do firmware de seu dispositivo.";
            }
        }

        /// <summary>
        /// Gets the wait while we download new firmware.
        /// </summary>
        /// <value>The wait while we download new firmware.</value>
        public override string WaitWhileWeDownloadNewFirmware
        {
            get
            {
                return "Por favor, aguarde enquanto fazemos o download da última versão do firmware de seu dispositivo.";
            }
        }

        /// <summary>
        /// Gets the we are almost done.
        /// </summary>
        /// <value>The we are almost done.</value>
        public override string WeAreAlmostDone
        {
            get
            {
                return "Estamos quase terminando!";
            }
        }

        /// <summary>
        /// Gets the we need access to your location.
        /// </summary>
        /// <value>The we need access to your location.</value>
        public override string WeNeedAccessToYourLocation
        {
            get
            {
                return "Precisamos acessar sua localização atual. Esta permissão é solicitada pelo Android a fim de conectar à sua rede Wi-Fi.";
            }
        }

        /// <summary>
        /// Gets the WiFi networks.
        /// </summary>
        /// <value>The WiFi networks.</value>
        public override string WiFiNetworks
        {
            get
            {
                return "Redes Wi-Fi";
            }
        }

        /// <summary>
        /// Gets the you are connected to the device.
        /// </summary>
        /// <value>The you are connected to the device.</value>
        public override string YouAreConnectedToTheDevice
        {
            get
            {
                return "Você está conectado a este dispositivo:";
            }
        }

        /// <summary>
        /// Gets the you are managing devices from the home.
        /// </summary>
        /// <value>The you are managing devices from the home.</value>
        public override string YouAreManagingDevicesFromTheHome
        {
            get
            {
                // {0} sits just before the final period, so the argument ends the sentence. With
                // Praia the result ends "de casa: Praia."
                return "Você está gerenciando os dispositivos de casa: {0}.";
            }
        }

        /// <summary>
        /// Gets the you are still connected to the device WiFi for a phone.
        /// </summary>
        /// <value>The you are still connected to the device WiFi for a phone.</value>
        public override string YouAreStillConnectedToTheDeviceWiFi_Phone
        {
            get
            {
                return "Lembramos que seu telefone está conectado ao Wi-Fi do dispositivo. Para continuar a utilizar a aplicação, recomendamos que a conecte novamente ao Wi-Fi da sua casa .";
            }
        }

        /// <summary>
        /// Gets the you are still connected to the device WiFi for a tablet.
        /// </summary>
        /// <value>The you are still connected to the device WiFi for a tablet.</value>
        public override string YouAreStillConnectedToTheDeviceWiFi_Tablet
        {
            get
            {
                return "Lembramos que seu tablet está conectado à rede Wi-Fi do dispositivo. Para continuar a utilizar o aplicativo, recomendamos que conecte à rede Wi-Fi da sua casa.";
            }
        }

        /// <summary>
        /// Gets the focus QR code or write serial number.
        /// </summary>
        /// <value>The focus QR code or write serial number.</value>
        public override string FocusQRCodeOrWriteSerialNumber
        {
            get
            {
                // Breaks with \n alone, where most texts in this class use \r\n. A consumer that
                // splits only on \r\n would keep this as one line.
                return "Por favor aponte a câmera para o código QR do seu dispositivo e pressione o botão para digitalizá-lo.\nSe você preferir, você pode escrever o número de série do seu dispositivo.";
            }
        }

        /// <summary>
        /// Gets the usage records footer text.
        /// </summary>
        /// <value>The usage records footer text.</value>
        public override string UsageRecordsFooterText
        {
            get
            {
                return "Todos os dados nesta seção são sobre dispositivos da família selecionada";
            }
        }

        /// <summary>
        /// Gets the usage records by period.
        /// </summary>
        /// <value>The usage records by period.</value>
        public override string UsageRecordsByPeriod
        {
            get
            {
                return "Use registros por período.";
            }
        }

        /// <summary>
        /// Gets the usage records send report by email.
        /// </summary>
        /// <value>The usage records send report by email.</value>
        public override string UsageRecordsSendReportByEmail
        {
            get
            {
                return "Enviar relatórios por e-mail";
            }
        }

        /// <summary>
        /// Gets the usage records metering footer text.
        /// </summary>
        /// <value>The usage records metering footer text.</value>
        public override string UsageRecordsMeteringFooterText
        {
            get
            {
                return "Funcionalidade disponível apenas para tomadas de comutação";
            }
        }

        /// <summary>
        /// Gets the prompt delete camera item.
        /// </summary>
        /// <value>The prompt delete camera item.</value>
        public override string PromptDeleteCameraItem
        {
            get
            {
                // One format item, {0}, placed before the closing question mark; the text around
                // it is fixed.
                return "¿Tem certeza de que deseja excluir: {0}?";
            }
        }

        /// <summary>
        /// Gets the insert DVR username.
        /// </summary>
        /// <value>The insert DVR username.</value>
        public override string InsertDVRUsername
        {
            get
            {
                return "usuário:";
            }
        }

        /// <summary>
        /// Gets the insert DVR password.
        /// </summary>
        /// <value>The insert DVR password.</value>
        public override string InsertDVRPassword
        {
            get
            {
                return "senha:";
            }
        }

        /// <summary>
        /// Gets the sound.
        /// </summary>
        /// <value>The sound.</value>
        public override string Sound
        {
            get
            {
                return "Som";
            }
        }

        #endregion

        #region Control IR

        #region Configuration

        /// <summary>
		/// Gets the is step1 completed.
		/// </summary>
		/// <value>The is step1 completed.</value>
		public override string IsStep1Completed
        {
            get
            {
                // The CRLF comes mid-sentence, so "para continuar com o próximo passo." always
                // starts a second line.
                return "Seu dispositivo está pronto para registro, por favor toque no botão '>'\r\npara continuar com o próximo passo.";
            }
        }

        #region HPA4911

        #region ConfigHPA4911P1

        /// <summary>
        /// Gets the configure HPA4911 p1 L1.
        /// </summary>
        /// <value>The configure HPA4911 p1 L1.</value>
        public override string ConfigureHPA4911_P1_L1
        {
            get
            {
                // Two sentences separated by a CRLF. The escaped quotes show Start as a literal
                // quoted caption.
                return "You now have your Smart Control Kit joined to your Wi-Fi network, now let's configure the IR unit.\r\nPut the batteries into the IR unit, close the lid of the product and tap on the \"Start\" button.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 p1 L2.
        /// </summary>
        /// <value>The configure HPA4911 p1 L2.</value>
        public override string ConfigureHPA4911_P1_L2
        {
            get
            {
                return "IMPORTANT: Do not tape the IR unit to the air conditioner yet! At the end of this configuration we will tell you when to use the tape cover.";
            }
        }

        #endregion

        #region IR Unit

        #region P2

        /// <summary>
        /// Gets the configure HPA4911 p2 L1.
        /// </summary>
        /// <value>The configure HPA4911 p2 L1.</value>
        public override string ConfigureHPA4911_P2_L1
        {
            get
            {
                return "Please wait a few seconds while we detect the configuration of your Smart Control Kit.";
            }
        }

        #endregion

        #region P3

        /// <summary>
        /// Gets the configure HPA4911 P2_ detecting units.
        /// </summary>
        /// <value>The configure HPA4911 P2_ detecting units.</value>
        public override string ConfigureHPA4911_P2_DetectingUnits
        {
            get
            {
                return "IR unit configuration: detecting...";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 P2_ detecting units done.
        /// </summary>
        /// <value>The configure HPA4911 P2_ detecting units done.</value>
        public override string ConfigureHPA4911_P2_DetectingUnits_Done
        {
            get
            {
                return "IR unit configuration: Ok.";
            }
        }

        #endregion

        #region P5

        /// <summary>
        /// Gets the configure HPA4911 P2_ detecting units WiFi.
        /// </summary>
        /// <value>The configure HPA4911 P2_ detecting units WiFi.</value>
        public override string ConfigureHPA4911_P2_PreparingIR
        {
            get
            {
                return "Wi-Fi unit configuration: configuring...";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 P2_ detecting units done WiFi.
        /// </summary>
        /// <value>The configure HPA4911 P2_ detecting units done WiFi.</value>
        public override string ConfigureHPA4911_P2_PreparingIR_Done
        {
            get
            {
                return "Wi-Fi unit configuration: Ok.";
            }
        }

        #endregion

        #endregion

        #region ConfigHPA4911P4

        /// <summary>
        /// Gets the configure HPA4911 P4_ L1a.
        /// </summary>
        /// <value>The configure HPA4911 P4_ L1a.</value>
        public override string ConfigureHPA4911_P4_L1a
        {
            get
            {
                return "It is not possible to verify the configuration of your TELROLOR Smart Control Kit.\r\n";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 P4_ L1b.
        /// </summary>
        /// <value>The configure HPA4911 P4_ L1b.</value>
        public override string ConfigureHPA4911_P4_L1b
        {
            get
            {
                // Three dash items, each separated by a blank line (\r\n\r\n). The 6-meter figure
                // is repeated in ConfigureHPA4911_P9_L2. Those are separate literals, so a change
                // to one is not carried to the other.
                return "- Remember that in order to configure your device you must be connected to the same Wi-Fi network used for registering the device.\r\n\r\n- If the Wi-Fi unit flashes a red light means it has no Internet connection. Probably the password for the Wi-Fi network used in the device registration was incorrect.\r\n\r\n- Remember that the Wi-Fi unit should not be located more than 6 meters away from the A./C. to ensure the optimum performance.";
            }
        }

        #endregion

        #region ConfigHPA4911P5

        /// <summary>
        /// Gets the configure HPA4911 P5_ L1_1.
        /// </summary>
        /// <value>The configure HPA4911 P5_ L1_1.</value>
        public override string ConfigureHPA4911_P5_L1_1
        {
            get
            {
                return "Smart Control Kit needs to synchronize itself with the remote control of your air conditioner.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 P5_ L1_2.
        /// </summary>
        /// <value>The configure HPA4911 P5_ L1_2.</value>
        public override string ConfigureHPA4911_P5_L1_2
        {
            get
            {
                return "Point your A/C's remote at the IR's front face and push the power button of the remote control of your air conditioner.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 P5_ L2.
        /// </summary>
        /// <value>The configure HPA4911 P5_ L2.</value>
        public override string ConfigureHPA4911_P5_L2
        {
            get
            {
                return "The configuration will continue once the remote is identified.";
            }
        }

        #endregion

        #region HPA4911P6

        /// <summary>
        /// Gets the configure HPA4911 p6 L2.
        /// </summary>
        /// <value>The configure HPA4911 p6 L2.</value>
        public override string ConfigureHPA4911_P6_L2
        {
            get
            {
                return "Push again the power button of the remote control.";
            }
        }

        #endregion

        #region HPA4911P7

        /// <summary>
        /// Gets the configure HPA4911 P7_ L1.
        /// </summary>
        /// <value>The configure HPA4911 P7_ L1.</value>
        public override string ConfigureHPA4911_P7_L1
        {
            get
            {
                // The CRLF splits the confirmation from the placement request. The placement
                // sentence also stands alone in ConfigureHPA4911_P5Retry_L1, so the two copies are
                // kept in step only by hand.
                return "The remote control was properly identified!\r\nPlease find a spot near to the air conditioner's display but make sure not to block it.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 P7_ L2.
        /// </summary>
        /// <value>The configure HPA4911 P7_ L2.</value>
        public override string ConfigureHPA4911_P7_L2
        {
            get
            {
                // The three-second interval is plain text, not tied to any value in this class.
                return "The IR unit is sending commands to comunicate with your air conditioner.\r\nCan you hear the \"beeps\" every three seconds?";
            }
        }

        #endregion

        #region HPA4911P5 Retry

        /// <summary>
        /// Gets the configure HPA4911 P5 retry L1.
        /// </summary>
        /// <value>The configure HPA4911 P5 retry L1.</value>
        public override string ConfigureHPA4911_P5Retry_L1
        {
            get
            {
                // Same sentence as the second line of ConfigureHPA4911_P7_L1.
                return "Please find a spot near to the air conditioner's display but make sure not to block it.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 P5 retry L2.
        /// </summary>
        /// <value>The configure HPA4911 P5 retry L2.</value>
        public override string ConfigureHPA4911_P5Retry_L2
        {
            get
            {
                // The 5 cm figure is plain text with no format item.
                return "The optimum position is not more than 5 cm. away from the IR receiver of the air conditioner, which generally coincides with the location of the display.";
            }
        }

        #endregion

        #region HPA4911P8

        /// <summary>
        /// Gets the configure HPA4911 p8 L1.
        /// </summary>
        /// <value>The configure HPA4911 p8 L1.</value>
        public override string ConfigureHPA4911_P8_L1
        {
            get
            {
                return "Remove the tape cover on the back of the IR unit and tape it in front of the air conditioner, in the same place where it was when you heard the \"beep\".";
            }
        }

        #endregion

        #region HPA4911P9

        /// <summary>
        /// Gets the configure HPA4911 P9 L1.
        /// </summary>
        /// <value>The configure HPA4911 P9 L1.</value>
        public override string ConfigureHPA4911_P9_L1
        {
            get
            {
                // Each option line starts with a CRLF followed by seven spaces. Those spaces are
                // part of the value and make the indent, so trimming or reflowing them changes the
                // layout.
                return "Please indicate if:\r\n       - Your A/C is plugged into the Wi-Fi unit outlet.\r\n       - Your A/C is plugged into a separated outlet.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 P9_ L2.
        /// </summary>
        /// <value>The configure HPA4911 P9_ L2.</value>
        public override string ConfigureHPA4911_P9_L2
        {
            get
            {
                // Repeats the 6-meter figure from ConfigureHPA4911_P4_L1b. The blank line
                // (\r\n\r\n) separates the advice from the request to pick an image.
                return "The Wi-Fi unit should not be located more than 6 meters away from the A./C. to ensure the optimum performance.\r\n\r\nPlease select the image matching your air conditioner's installation.";
            }
        }

        #endregion

        #region HPA4911P10

        /// <summary>
        /// Gets the configure HPA4911 p10 L1.
        /// </summary>
        /// <value>The configure HPA4911 p10 L1.</value>
        public override string ConfigureHPA4911_P10_L1
        {
            get
            {
                return "Does your air conditioning have the \"heat\" mode?";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 p10 L2.
        /// </summary>
        /// <value>The configure HPA4911 p10 L2.</value>
        public override string ConfigureHPA4911_P10_L2
        {
            get
            {
                // Two instructions on separate lines. The quoted words are literal text shown with
                // double quotes.
                return "Select \"Yes\" in case yours is a Heat/Cool air conditioner.\r\nSelect \"No\" if it only works in Cool mode.";
            }
        }

        #endregion

        #region HPA4911P11

        /// <summary>
        /// Gets the configure HPA4911 P11_ L1_1.
        /// </summary>
        /// <value>The configure HPA4911 P11_ L1_1.</value>
        public override string ConfigureHPA4911_P11_L1_1
        {
            get
            {
                return "Adjustment of the room temperature.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911_ measure room temperature.
        /// </summary>
        /// <value>The configure HPA4911_ measure room temperature.</value>
        public override string ConfigureHPA4911_MeasureRoomTemperature
        {
            get
            {
                // Same text as ConfigureHPA4911_MeasureRoomTemperature_WithoutLinebreak, except
                // that a CRLF stands where that one has a single space. Edit both together.
                return "This is the measured room temperature.\r\nIf you want to, you can adjust it next.";
            }
        }


        /// <summary>
        /// Gets the HPA4911_ measure room temperature_ without linebreak.
        /// </summary>
        /// <value>The configure HPA4911_ measure room temperature_ without linebreak.</value>
        public override string ConfigureHPA4911_MeasureRoomTemperature_WithoutLinebreak
        {
            get
            {
                // Single-line form. The only difference from
                // ConfigureHPA4911_MeasureRoomTemperature is the space in place of the CRLF.
                return "This is the measured room temperature. If you want to, you can adjust it next.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 P11_ L2.
        /// </summary>
        /// <value>The configure HPA4911 P11_ L2.</value>
        public override string ConfigureHPA4911_P11_L2
        {
            get
            {
                return "Remember that you can perform this adjustment at any time from the advanced settings of the device.";
            }
        }

        #endregion

        #region HPA4911P12

        /// <summary>
        /// Gets the configure HPA4911 P12_ L1.
        /// </summary>
        /// <value>The configure HPA4911 P12_ L1.</value>
        public override string ConfigureHPA4911_P12_L1
        {
            get
            {
                return "Please in case the air conditioner is on, turn off using the remote control.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 P12_ L2 a.
        /// </summary>
        /// <value>The configure HPA4911 P12_ L2 a.</value>
        public override string ConfigureHPA4911_P12_L2a
        {
            get
            {
                return "Continue only when your air conditioning is turned off.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 P12_ L2 b.
        /// </summary>
        /// <value>The configure HPA4911 P12_ L2 b.</value>
        public override string ConfigureHPA4911_P12_L2b
        {
            get
            {
                return "Is your air conditioner turned off?";
            }
        }

        #endregion

        #region HPA4911PFinal

        /// <summary>
        /// Gets the configure HPA4911 p final_ L1 all done.
        /// </summary>
        /// <value>The configure HPA4911 p final_ L1 all done.</value>
        public override string ConfigureHPA4911_PFinal_L1AllDone
        {
            get
            {
                return "You can start using your smart air conditioner.";
            }
        }

        #endregion

        #region HPA4911PError

        /// <summary>
        /// Gets the configure HPA4911 p error_ L1.
        /// </summary>
        /// <value>The configure HPA4911 p error_ L1.</value>
        public override string ConfigureHPA4911_PError_L1
        {
            get
            {
                // Ends with a colon, so the text leads into ConfigureHPA4911_PError_L2, which
                // holds only the contact figure.
                return "It is not possible to continue with the TELROLOR Smart Control Kit configuration.\r\n\r\nPlease refer to the \"Troubleshooting Guide\" o contact the Customer Care Center:";
            }
        }

        /// <summary>
        /// Gets the configure HPA4911 p error_ L2.
        /// </summary>
        /// <value>The configure HPA4911 p error_ L2.</value>
        public override string ConfigureHPA4911_PError_L2
        {
            get
            {
                return "0800-555-0199.";
            }
        }

        #endregion

        #endregion

        #region ConfigHPA4302

        /// <summary>
        /// Gets the configure HPA4302 p1 L1.
        /// </summary>
        /// <value>The configure HPA4302 p1 L1.</value>
        public override string ConfigureHPA4302_P1_L1
        {
            get
            {
                return "You now have your Scene device joined to your Wi-Fi network; now let's configured it.\r\nPlease wait a few seconds while we detect the configuration of your device.";
            }
        }

        #endregion

        #region ConfigHPA4134

        /// <summary>
        /// Gets the configure HPA4134 p1 L1.
        /// </summary>
        /// <value>The configure HPA4134 p1 L1.</value>
        public override string ConfigureHPA4134_P1_L1
        {
            get
            {
                return "You now have your Switch device joined to your Wi-Fi network; now let's configured it.\r\nPlease wait a few seconds while we detect the configuration of your device.";
            }
        }

        #endregion

        #region ConfigHPA4143

        /// <summary>
        /// Gets the configure HPA4143 p1 L1.
        /// </summary>
        /// <value>The configure HPA4143 p1 L1.</value>
        public override string ConfigureHPA4143_P1_L1
        {
            get
            {
                return "You now have your Dimmer device joined to your Wi-Fi network; now let's configured it.\r\nPlease wait a few seconds while we detect the configuration of your device.";
            }
        }

        #endregion

        #region ConfigHPA4302Switch

        /// <summary>
        /// Gets the configure HPA4302_ select button type action for switch.
        /// </summary>
        /// <value>The configure HPA4302_ select button type action for switch.</value>
        public override string ConfigureHPA4302_SelectButtonTypeActionForSwitch
        {
            get
            {
                return "Configure the switch type and the scenes to execute for the switch:";
            }
        }
        /// <summary>
        /// Gets the configure HPA4302_ select an scene for the button.
        /// </summary>
        /// <value>The configure HPA4302_ select an scene for the button.</value>
        public override string ConfigureHPA4302_SelectAnSceneForTheButton
        {
            get
            {
                return "You have to select an scene to run.";
            }
        }
        /// <summary>
        /// Gets the configure HPA4302_ no programmed scene yet.
        /// </summary>
        /// <value>The configure HPA4302_ no programmed scene yet.</value>
        public override string ConfigureHPA4302_NoProgrammedSceneYet
        {
            get
            {
                return "No programmed scene yet.";
            }
        }
        /// <summary>
        /// Gets the configure HPA4302_ select an scene.
        /// </summary>
        /// <value>The configure HPA4302_ select an scene.</value>
        public override string ConfigureHPA4302_SelectAnScene
        {
            get
            {
                return "Select the scene you want to run with this switch.";
            }
        }
        /// <summary>
        /// Gets the configure HPA4302_ run scene.
        /// </summary>
        /// <value>The configure HPA4302_ run scene.</value>
        public override string ConfigureHPA4302_RunScene
        {
            get
            {
                // {0} is followed by a period. With Noite the result is "Scene to run: Noite."
                return "Scene to run: {0}.";
            }
        }

        #endregion

        #region ConfigHPA4153

        #region P1

        /// <summary>
        /// Gets the configure HPA4153 p1 L1.
        /// </summary>
        /// <value>The configure HPA4153 p1 L1.</value>
        public override string ConfigureHPA4153_P1_L1
        {
            get
            {
                return "You now have your Dimmer Led device joined to your Wi-Fi network; now let's configured it.\r\nPlease wait a few seconds while we detect the configuration of your device.";
            }
        }

        #endregion

        #region HPA4153P3

        /// <summary>
        /// Gets the configure HPA4153 P3_ L1.
        /// </summary>
        /// <value>The configure HPA4153 P3_ L1.</value>
        public override string ConfigureHPA4153_P3_L1
        {
            get
            {
                // With 2 as the argument the sentence names "Circuit 2". The rest is fixed.
                return "Please indicate whether the lamp connected to the Circuit {0} is on and not blinking.";
            }
        }

        /// <summary>
        /// Gets the configure HPA4153 P3_ L2.
        /// </summary>
        /// <value>The configure HPA4153 P3_ L2.</value>
        public override string ConfigureHPA4153_P3_L2
        {
            get
            {
                // Yes and No are literal captions inside escaped quotes.
                return "Press \"Yes\" if so or \"No\" in the case it is turned off or blinking.";
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #region Doorlocks 433

        #region Type of Magnet

        /// <summary>
        /// Gets the electromagnet.
        /// </summary>
        /// <value>The electromagnet.</value>
        public override string Doorlock433_ElectroIman
        {
            get
            {
                return "Eletroímã";
            }
        }

        #endregion

        #region Type of Cerrojo

        /// <summary>
        /// Gets the surface-mounted lock.
        /// </summary>
        /// <value>The surface-mounted lock.</value>
        public override string Doorlock433_E_Sobreponer
        {
            get
            {
                return "Fechadura de Sobrepor";
            }
        }

        /// <summary>
        /// Gets the XTR lock.
        /// </summary>
        /// <value>The XTR lock.</value>
        public override string Doorlock433_E_XTR
        {
            get
            {
                return "Phillips XTR";
            }
        }

        /// <summary>
        /// Gets the electric strike.
        /// </summary>
        /// <value>The electric strike.</value>
        public override string Doorlock433_E_Cantonera
        {
            get
            {
                return "Fecho Elétrico";
            }
        }

        #endregion

        #endregion

        #region Doorlock Zigbee

        #region Type of Models

        /// <summary>
        /// Gets the doorlock zigbee_ YD f3040.
        /// </summary>
        /// <value>The doorlock zigbee_ YD f3040.</value>
        public override string DoorlockZigbee_YDF3040
        {
            get
            {
                return "YDF30/40";
            }
        }

        /// <summary>
        /// Gets the doorlock zigbee_ YM f3040.
        /// </summary>
        /// <value>The doorlock zigbee_ YM f3040.</value>
        public override string DoorlockZigbee_YMF3040
        {
            get
            {
                return "YMF30/40";
            }
        }

        /// <summary>
        /// Gets the doorlock zigbee_ YRL_ cerrojo.
        /// </summary>
        /// <value>The doorlock zigbee_ YRL_ cerrojo.</value>
        public override string DoorlockZigbee_YRL_Cerrojo
        {
            get
            {
                return "YRD221";
            }
        }

        /// <summary>
        /// Gets the doorlock zigbee_ YRL_ 256.
        /// </summary>
        /// <value>The doorlock zigbee_ YRL_ 256.</value>
        public override string DoorlockZigbee_YRL_256
        {
            get
            {
                return "YRD256";
            }
        }

        /// <summary>
        /// Gets the doorlock zigbee_ YRL_ manija.
        /// </summary>
        /// <value>The doorlock zigbee_ YRL_ manija.</value>
        public override string DoorlockZigbee_YRL_Manija
        {
            get
            {
                return "YRL221";
            }
        }

        #endregion

        #region Zb doorlock_ enroll _ confirm unlock is working

        /// <summary>
        /// Gets the hp a4970_ enroll_ confirm unlock is working.
        /// </summary>
        /// <value>The hp a4970_ enroll_ confirm unlock is working.</value>
        public override string HPA4970_Enroll_ConfirmUnlockIsWorking
        {
            get
            {
                // Three parts: a description, a blank line, then one line per choice. The captions
                // in escaped quotes are literal text.
                return "Estamos enviando comandos de abertura para a fechadura para verificar se  está  funcionando corretamente.\r\n\r\nToque em \"Continuar\" se a fechadura estava aberta.\r\nToque em \"Repetir\" se a fechadura não foi aberta e você quer repetir a operação.";
            }
        }

        /// <summary>
        /// Gets the hp a4970_ enroll_ confirm unlock is working prompt.
        /// </summary>
        /// <value>The hp a4970_ enroll_ confirm unlock is working prompt.</value>
        public override string HPA4970_Enroll_ConfirmUnlockIsWorkingPrompt
        {
            get
            {
                return "Vamos enviar comandos de abertura para a fechadura para verificar se foi vinculada adequadamente.\r\n\u00A0\r\nToque em \"Continue\" para iniciar com o processo.";
            }
        }

        /// <summary>
        /// Gets the hp a4970_ enroll_ instructions error retry.
        /// </summary>
        /// <value>The hp a4970_ enroll_ instructions error retry.</value>
        public override string HPA4970_Enroll_InstructionsErrorRetry
        {
            get
            {
                return "Não foi possível vincular a fechadura. Você pode repetir o processo ou cancelar e tentar novamente mais tarde.";
            }
        }

        /// <summary>
        /// Gets the hp a4970_ enroll_ instructions for 433.
        /// </summary>
        /// <value>The hp a4970_ enroll_ instructions for 433.</value>
        public override string HPA4970_Enroll_InstructionsFor433
        {
            get
            {
                return "Antes de continuar, certifique-se de que a fechadura digital está conectada e funcionando corretamente. Também verifique se está trancada.";
            }
        }

        /// <summary>
        /// Gets the hp a4970_ enroll_ instructions for enrollment started.
        /// </summary>
        /// <value>The hp a4970_ enroll_ instructions for enrollment started.</value>
        public override string HPA4970_Enroll_InstructionsForEnrollmentStarted
        {
            get
            {
                return "O processo de inscrição foi iniciado. Aguarde enquanto configuramos a fechadura.";
            }
        }

        /// <summary>
        /// Gets the hp a4970_ enroll_ instructions for zigbee.
        /// </summary>
        /// <value>The hp a4970_ enroll_ instructions for zigbee.</value>
        public override string HPA4970_Enroll_InstructionsForZigbee
        {
            get
            {
                // Ends with a CRLF, so anything appended after it starts on a new line. The 5 and
                // 30 meter distances are plain text. The blank lines (\r\n \r\n and \r\n\r\n)
                // split the text into four paragraphs.
                return "Antes de continuar, certifique-se de que a fechadura ligada e está funcionando corretamente. Certifique-se também de que está fechada.\r\n \r\nPara vincular dispositivos, o Hub deverá estar a uma distância máxima de 5 metros da fechadura. Uma vez que o processo seja realizado com sucesso, poderá manter o Hub a uma distância de até 30 metros do dispositivo.\r\n\r\nVocê precisará estar perto da fechadura, com seu código mestre, e seguir as instruções no manual da fechadura para ativar um módulo de controle remoto.\r\n\r\nAtenção: as senhas da fechadura registradas anteriormente serão eliminadas.\r\n";
            }
        }

        /// <summary>
        /// Gets the hp a4970_ enroll_ instructions for zigbee enroll to network.
        /// </summary>
        /// <value>The hp a4970_ enroll_ instructions for zigbee enroll to network.</value>
        public override string HPA4970_Enroll_InstructionsForZigbeeEnrollToNetwork
        {
            get
            {
                // Same spacer pattern as AdviceLabelNoDevices: the middle line is a single
                // no-break space, not an empty line.
                return "Por favor, execute as etapas descritas no manual da fechadura para vinculá-lo a uma rede.\r\n\u00A0\r\nVocê deve concluir esses processos antes do tempo limite expirar.";
            }
        }

        /// <summary>
        /// Gets the hp a4970_ enroll_ saving information.
        /// </summary>
        /// <value>The hp a4970_ enroll_ saving information.</value>
        public override string HPA4970_Enroll_SavingInformation
        {
            get
            {
                return "Estamos aguardando infromações da fechadura.";
            }
        }

        /// <summary>
        /// Gets the hp a4970_ enroll_ started press button.
        /// </summary>
        /// <value>The hp a4970_ enroll_ started press button.</value>
        public override string HPA4970_Enroll_StartedPressButton
        {
            get
            {
                // A blank line separates the press-button step from the continue step.
                return "Pressione o botão para registrar a fechadura a uma rede.\r\n\r\nEm seguida, toque o botão \"Continuar\" para continuar com o processo.";
            }
        }

        /// <summary>
        /// Gets the prompt delete doorlock item.
        /// </summary>
        /// <value>The prompt delete doorlock item.</value>
        public override string PromptDeleteDoorlockItem
        {
            get
            {
                // {0} sits inside escaped double quotes, so the name is shown quoted. With Porta
                // the first line ends excluir: "Porta"?
                return "Tem certeza de que deseja excluir: \"{0}\"?\r\nAs senhas registradas anteriormente, exceto a senha mestre, serão eliminadas.";
            }
        }

        /// <summary>
        /// Gets the prompt delete not connected doorlock item.
        /// </summary>
        /// <value>The prompt delete not connected doorlock item.</value>
        public override string PromptDeleteNotConnectedDoorlockItem
        {
            get
            {
                // One format item, {0}. Unlike PromptDeleteDoorlockItem, no quotes surround it
                // here.
                return "¿Tem certeza de que deseja excluir: {0}? O HUB não está conectado à rede. Códigos de acesso para seus fechamentos de Fensania Connect entraram permanecem em vigor.";
            }
        }

        #endregion

        #endregion

        #region Smart Box

        #region BLE

        /// <summary>
        /// Gets the wait for BLE connection.
        /// </summary>
        /// <value>The wait for BLE connection.</value>
        public override string WaitForBLEConnection
        {
            get
            {
                return "Espera mientras se establece la conexión Bluetooth con tu Caja de Seguridad.";
            }
        }

        /// <summary>
        /// Gets the BLE error.
        /// </summary>
        /// <value>The BLE error.</value>
        public override string BLEError
        {
            get
            {
                // Breaks with \n alone before the second paragraph. The 3-meter figure is plain
                // text.
                return "No fue posible establecer la comunicación Bluetooth con la Caja de Seguridad. Puedes reintentar el proceso o cancelar y volver a intentarlo más tarde.\nIMPORTANTE: para asegurar la conexión Bluetooth deberás encontrarte a no más de 3 metros de distancia de la Caja de Seguridad durante este proceso.";
            }
        }

        /// <summary>
        /// Gets the we need master pin.
        /// </summary>
        /// <value>The we need master pin.</value>
        public override string WeNeedMasterPin
        {
            get
            {
                return "Para vincular la caja de seguridad necesitamos verificar el código de administrador";
            }
        }

        /// <summary>
        /// Gets the master pin error.
        /// </summary>
        /// <value>The master pin error.</value>
        public override string MasterPinError
        {
            get
            {
                // Breaks with \n alone. The first line is written in capitals as part of the
                // value.
                return "NO ES POSIBLE REALIZAR LA VINCULACIÓN CON LA CAJA DE SEGURIDAD.\nEl código que ingresaste no coincide con el código de seguridad registrado en la caja.";
            }
        }

        /// <summary>
        /// Gets the synchronizing safe lock.
        /// </summary>
        /// <value>The synchronizing safe lock.</value>
        public override string SynchronizingSafeLock
        {
            get
            {
                // Breaks with \n alone, so a consumer splitting only on \r\n keeps it as one line.
                return "Estamos sincronizando los datos de tu Caja de Seguridad con tu cuenta Fensania Connect.\nEsta operación puede tardar unos minutos";
            }
        }

        /// <summary>
        /// Gets the congratulation safe lock.
        /// </summary>
        /// <value>The congratulation safe lock.</value>
        public override string CongratulationSafeLock
        {
            get
            {
                return "Felicitaciones tu Caja de Seguridad fue vinculada con éxito.";
            }
        }

        /// <summary>
        /// Gets the check bluetooth and location.
        /// </summary>
        /// <value>The check bluetooth and location.</value>
        public override string CheckBluetoothAndLocation
        {
            get
            {
                // Breaks with \n alone. The quotes around llave are typographic quote characters,
                // not the " character, so they need no escaping in the literal.
                return "Para continar verifica que el Bluetooth y la Geolocalización de tu dispositivo móvil estén activos.\nLuego pulsa el botón “llave” para activar el Bluetooth de la Caja de Seguridad.";
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
