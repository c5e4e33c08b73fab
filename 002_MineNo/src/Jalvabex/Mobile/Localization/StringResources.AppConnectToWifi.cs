/*
 * Supplies the numbered steps that guide the user out of the app, into the phone's Wi-Fi settings,
 * onto the device's own network, and back again. Each locale class overrides the same seven
 * members. The L1 members are numbered headings and the L2 members explain them, and page 4 has
 * only a heading. Both Page1 texts contain a {0} slot that the wording places after "your" or its
 * translation, so callers format them with one argument.
 */
namespace Jalvabex.Mobile.Localization
{
    #region English
    public class AppConnectToWifiPageStringResources_EN : AppConnectToWifiPageStringResources
    {
        public override string Page1_L1
        {
            // Formatting this text without an argument throws a FormatException; shown
            // unformatted, the literal {0} appears to the user.
            get { return "1. Leave this App and open the Settings menu of your {0}."; }
        }

        public override string Page1_L2
        {
            // Repeats the same {0} slot as Page1_L1, so both must be formatted with the same
            // argument.
            get { return "From the home screen of your {0} tap on \"Settings\"."; }
        }

        public override string Page2_L1
        {
            get { return "2. Select the Wi-Fi option."; }
        }

        public override string Page2_L2
        {
            get { return "Enter to the Wi-Fi configuration from the settings menu."; }
        }

        public override string Page3_L1
        {
            get { return "3. Connect to the Wi-Fi network of the device you wish to register."; }
        }

        public override string Page3_L2
        {
            // The \r\n splits the text into two displayed lines. The X characters are literal text
            // shown to the user, not a format slot, so this member needs no formatting.
            get { return "Select the Wi-Fi network that broadcasts your device.\r\nIts name starts with a prefix followed by a series of twelve numbers. For instance FENSANIA-XXXXXXXXXXXX."; }
        }

        /// <summary>
        /// Page 4 has only a heading in every locale; no Page4_L2 is overridden in this file.
        /// </summary>
        public override string Page4_L1
        {
            get { return "4. Return to the Fensania Connect App."; }
        }
    }
    #endregion

    #region Spanish Argentina
    public class AppConnectToWifiPageStringResources_ES_AR : AppConnectToWifiPageStringResources
    {
        public override string Page1_L1
        {
            // Argentinian text. The Latin American class below repeats it word for word, so a
            // wording change must be made in both.
            get { return "1. Salí de esta App y accede a la configuración de tu {0}."; }
        }

        public override string Page1_L2
        {
            get { return "Desde la pantalla principal de tu {0} selecciona \"Configuración\"."; }
        }

        public override string Page2_L1
        {
            get { return "2. Selecciona la opción Wi-Fi."; }
        }

        public override string Page2_L2
        {
            get { return "Ingresa a las opciones de configuración Wi-Fi desde el menú configuración."; }
        }

        public override string Page3_L1
        {
            get { return "3. Conectate a la red Wi-Fi del dispositivo que desas registrar."; }
        }

        public override string Page3_L2
        {
            // Keeps the \r\n break and the literal X characters in the same places as the English
            // text.
            get { return "Selecciona la red Wi-Fi que emite tu dispositivo.\r\nEl nombre comienza con un prefijo seguido por una serie de doce números. Por ejemplo FENSANIA-XXXXXXXXXXXX."; }
        }

        public override string Page4_L1
        {
            get { return "4. Regresa a la aplicación Fensania Connect."; }
        }
    }
    #endregion

    #region Spanish Latin America
    public class AppConnectToWifiPageStringResources_ES_LA : AppConnectToWifiPageStringResources
    {
        public override string Page1_L1
        {
            // Same wording as the Argentinian class, including the {0} slots in both Page1
            // members.
            get { return "1. Salí de esta App y accede a la configuración de tu {0}."; }
        }

        public override string Page1_L2
        {
            get { return "Desde la pantalla principal de tu {0} selecciona \"Configuración\"."; }
        }

        public override string Page2_L1
        {
            get { return "2. Selecciona la opción Wi-Fi."; }
        }

        public override string Page2_L2
        {
            get { return "Ingresa a las opciones de configuración Wi-Fi desde el menú configuración."; }
        }

        public override string Page3_L1
        {
            get { return "3. Conectate a la red Wi-Fi del dispositivo que desas registrar."; }
        }

        public override string Page3_L2
        {
            // Identical to the Argentinian Page3_L2, including the line break.
            get { return "Selecciona la red Wi-Fi que emite tu dispositivo.\r\nEl nombre comienza con un prefijo seguido por una serie de doce números. Por ejemplo FENSANIA-XXXXXXXXXXXX."; }
        }

        public override string Page4_L1
        {
            get { return "4. Regresa a la aplicación Fensania Connect."; }
        }
    }
    #endregion

    #region Portuguese
    public class AppConnectToWifiPageStringResources_PT : AppConnectToWifiPageStringResources
    {
        public override string Page1_L1
        {
            // The Portuguese text keeps the {0} slots in both Page1 members, so callers can format
            // every locale the same way.
            get { return "1. Saia do aplicativo e abra ao menu de configurações de seu {0}."; }
        }

        public override string Page1_L2
        {
            get { return "Na tela inicial de seu {0} toque em \"Configurações\"."; }
        }

        public override string Page2_L1
        {
            get { return "2. Selecione a opção Wi-Fi."; }
        }

        public override string Page2_L2
        {
            get { return "Entre na configuração de wi-Fi através do menu de configurações."; }
        }

        public override string Page3_L1
        {
            get { return "3. Conecte-se à rede Wi-Fi do dispositivo que deseja registrar."; }
        }

        public override string Page3_L2
        {
            // A space comes before \r\n here, so the first displayed line ends with a trailing
            // space, unlike the other locales.
            get { return "Selecione a rede Wi-Fi para transmissão de seu dispositivo. \r\nO nome começa com um prefixo seguido por uma série de doze números. Por exemplo FENSANIA-XXXXXXXXXXXX."; }
        }

        public override string Page4_L1
        {
            // Like the other locales, page 4 ends with this single heading.
            get { return "4. Retorne ao aplicativo Fensania Connect."; }
        }
    }
    #endregion
}
