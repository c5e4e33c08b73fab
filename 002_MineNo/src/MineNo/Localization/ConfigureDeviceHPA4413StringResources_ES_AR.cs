/*
 * Supplies the Argentine Spanish wording for the same setup pages, overriding
 * ConfigureDeviceHPA4413StringResources with getters that each return one fixed literal and hold
 * no state. Its strings match the _ES_LA class character for character, so a wording change meant
 * for both has to be copied. Some literals are verbatim (@) and others regular. The prefix changes
 * nothing where the text has no backslash or quote, but only regular literals turn "\r\n" into a
 * line break.
 */
namespace MineNo.Localization
{
    /// <summary>
    /// An override of a key the base class does not declare fails to compile, so renaming a key
    /// means changing the base and every sibling class.
    /// </summary>
    public class ConfigureDeviceHPA4413StringResources_ES_AR : ConfigureDeviceHPA4413StringResources
    {
        /// <summary>
        /// Uses \" escapes around the button word and "\r\n" between the two sentences, so it must
        /// stay a regular literal.
        /// </summary>
        public override string ConfigureHPA4413_P1_L1
        {
            get
            {
                return "Ya tienes tu Smart Control Kit vinculado a tu red Wi-Fi; ahora vamos a configurar la unidad IR.\r\nInserta las pilas en la unidad IR, cierra la tapa del producto y toca el botón \"Comenzar\".";
            }
        }

        /// <summary>
        /// Verbatim literal with no escapes. If a line break is ever added here, drop the @ first,
        /// because inside @"..." the characters \r\n stay as a backslash and letters.
        /// </summary>
        public override string ConfigureHPA4413_P1_L2
        {
            get
            {
                return @"IMPORTANTE: ¡Todavía no debes fijar la unidad IR en tu aire acondicionado! Al final de esta configuración te indicaremos cuándo usar el sticker.";
            }
        }

        public override string ConfigureHPA4413_P2_L1
        {
            get
            {
                return "Espera unos segundos mientras detectamos la configuración de tu Smart Control Kit.";
            }
        }

        /// <summary>
        /// In-progress status line for the IR unit. Its _Done partner keeps the same "Configuración
        /// de unidad IR:" prefix, so only the suffix differs.
        /// </summary>
        public override string ConfigureHPA4413_P2_DetectingUnits
        {
            get
            {
                return @"Configuración de unidad IR: detectando...";
            }
        }

        public override string ConfigureHPA4413_P2_DetectingUnits_Done
        {
            get
            {
                return @"Configuración de unidad IR: Ok.";
            }
        }

        /// <summary>
        /// The returned text reports the Wi-Fi unit despite the IR in the property name.
        /// </summary>
        public override string ConfigureHPA4413_P2_PreparingIR
        {
            get
            {
                return @"Configuración de unidad Wi-Fi: configurando...";
            }
        }

        public override string ConfigureHPA4413_P2_PreparingIR_Done
        {
            get
            {
                return @"Configuración de unidad Wi-Fi: Ok.";
            }
        }

        /// <summary>
        /// The trailing "\r\n" separates this heading from the P4_L1b bullets when the two are
        /// joined.
        /// </summary>
        public override string ConfigureHPA4413_P4_L1a
        {
            get
            {
                return "No es posible verificar la configuración de tu TELROLOR Smart Control Kit.\r\n";
            }
        }

        /// <summary>
        /// Three "- " bullets with blank lines between them. The accented letters are stored
        /// directly in the literal, so the file's encoding has to keep them.
        /// </summary>
        public override string ConfigureHPA4413_P4_L1b
        {
            get
            {
                return "- Recuerda que para poder configurar tu equipo, debe estar conectado a la red Wi-Fi en la cual lo registró.\r\n\r\n- Si en la unidad Wi-Fi parpadea brevemente una luz roja significa que ésta no tiene conexión a Internet. Seguramente la contraseña de la red Wi-Fi usada en la registración del dispositivo fue incorrecta.\r\n\r\n- Recuerda que la unidad Wi-Fi no debe ubicarse a más de 6 metros de distancia del aire acondicionado para asegurar el óptimo funcionamiento.";
            }
        }

        /// <summary>
        /// The P5 prompt comes in two parts, L1_1 with the reason and L1_2 with the action,
        /// followed by P5_L2 on when the flow continues.
        /// </summary>
        public override string ConfigureHPA4413_P5_L1_1
        {
            get
            {
                return @"Smart Control Kit necesita sincronizarse con el control remoto de tu aire acondicionado.";
            }
        }

        public override string ConfigureHPA4413_P5_L1_2
        {
            get
            {
                return @"Apunta con el control remoto a la unidad IR y toca el botón de encendido del control remoto de tu aire acondicionado.";
            }
        }

        public override string ConfigureHPA4413_P5_L2
        {
            get
            {
                return "La configuración continuará una vez que el control remoto haya sido identificado.";
            }
        }

        public override string ConfigureHPA4413_P6_L2
        {
            get
            {
                return "Presiona nuevamente el botón de encendido del control remoto.";
            }
        }

        /// <summary>
        /// After the "\r\n", this advice differs from P5Retry_L1 only by the word "posible".
        /// </summary>
        public override string ConfigureHPA4413_P7_L1
        {
            get
            {
                return "¡Se identificó el control remoto correctamente!\r\nPor favor acerca la unidad IR lo más cerca del display de tu aire acondicionado pero sin obstruirlo.";
            }
        }

        /// <summary>
        /// Question with "beeps" quoted via \". The newline splits the status sentence from the
        /// question.
        /// </summary>
        public override string ConfigureHPA4413_P7_L2
        {
            get
            {
                return "La unidad IR está emitiendo comandos para comunicarse con tu aire acondicionado.\r\n¿Puedes escuchar regularmente los \"beeps\" cada tres segundos?";
            }
        }

        public override string ConfigureHPA4413_P5Retry_L1
        {
            get
            {
                return "Por favor acerca la unidad IR lo más cerca posible del display de tu aire acondicionado pero sin obstruirlo.";
            }
        }

        public override string ConfigureHPA4413_P5Retry_L2
        {
            get
            {
                return "La posición óptima es a no más de 5 cm. de distancia del receptor IR del aire acondicionado, que en general coincide con la ubicación del display.";
            }
        }

        /// <summary>
        /// Verbatim literal where each "" becomes one quote, giving "beeps" in the output.
        /// </summary>
        public override string ConfigureHPA4413_P8_L1
        {
            get
            {
                return @"Retira el protector del sticker de la parte trasera de la unidad IR y fíjalo en el frente del aire acondicionado, en el mismo lugar en que estaba cuando escuchaste los ""beeps"".";
            }
        }

        /// <summary>
        /// The two choices each follow "\r\n" and seven spaces, indenting them under the opening
        /// line.
        /// </summary>
        public override string ConfigureHPA4413_P9_L1
        {
            get
            {
                return "Por favor indicá si:\r\n       - Tu acondicionador de aire está enchufado a la unidad Wi-Fi.\r\n       - Tu acondicionador de aire está enchufado en otro tomacorriente.";
            }
        }

        public override string ConfigureHPA4413_P9_L2
        {
            get
            {
                return "La unidad Wi-Fi no debe ubicarse a más de 6 metros de distancia del aire acondicionado para asegurar el óptimo funcionamiento.\r\n\r\nPor favor selecciona la imagen que corresponda con la instalación de tu aire acondicionado.";
            }
        }

        public override string ConfigureHPA4413_P10_L1
        {
            get
            {
                return "¿Tu aire acondicionado posee el modo \"calor\"?";
            }
        }

        public override string ConfigureHPA4413_P10_L2
        {
            get
            {
                return "Selecciona \"Sí\" en caso de que tu aire acondicionado sea frío/calor.\r\nSelecciona \"No\" en caso de que sea solamente frío.";
            }
        }

        public override string ConfigureHPA4413_P11_L1_1
        {
            get
            {
                return "Ajuste de temperatura ambiente.";
            }
        }

        /// <summary>
        /// Line-broken twin of _WithoutLinebreak. The sentences are identical; only "\r\n" versus a
        /// space differs.
        /// </summary>
        public override string ConfigureHPA4413_MeasureRoomTemperature
        {
            get
            {
                return "Esta es la temperatura ambiente medida.\r\nSi lo deseas puedes ajustarla a continuación.";
            }
        }

        public override string ConfigureHPA4413_MeasureRoomTemperature_WithoutLinebreak
        {
            get
            {
                return "Esta es la temperatura ambiente medida. Si lo deseas puedes ajustarla a continuación.";
            }
        }

        public override string ConfigureHPA4413_P11_L2
        {
            get
            {
                return "Recuerda que puedes realizar este ajuste en cualquier momento desde la configuración avanzada del dispositivo.";
            }
        }

        /// <summary>
        /// Asks for the A/C to be switched off. L2a and L2b then phrase the same gate as a
        /// statement and a question.
        /// </summary>
        public override string ConfigureHPA4413_P12_L1
        {
            get
            {
                return "Por favor en caso de que tu aire acondicionado esté encendido, apágalo ahora usando el control remoto.";
            }
        }

        public override string ConfigureHPA4413_P12_L2a
        {
            get
            {
                return "Continúa solamente cuando tu aire acondicionado se haya apagado completamente.";
            }
        }

        public override string ConfigureHPA4413_P12_L2b
        {
            get
            {
                return "¿Tu aire acondicionado ya está apagado?";
            }
        }

        public override string ConfigureHPA4413_PFinal_L1AllDone
        {
            get
            {
                return "Ya puedes comenzar a utilizar de forma inteligente tu aire acondicionado.";
            }
        }

        /// <summary>
        /// Blank line via "\r\n\r\n", and the closing colon leads into PError_L2.
        /// </summary>
        public override string ConfigureHPA4413_PError_L1
        {
            get
            {
                return "No es posible continuar con la configuración de tu TELROLOR Smart Control Kit.\r\n\r\nConsulta la guía de \"Solución de problemas\" o ponte en contacto con el Centro de Atención al Cliente:";
            }
        }

        /// <summary>
        /// Same literal as in the other three localized classes.
        /// </summary>
        public override string ConfigureHPA4413_PError_L2
        {
            get
            {
                return "0810-555-0100.";
            }
        }
    }
}
