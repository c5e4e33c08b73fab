/*
 * Supplies the About page's texts in English, two Spanish variants and Portuguese. The abstract
 * base fixes which strings exist, and each subclass returns fixed literals, so code typed against
 * the base gets the right language from whichever subclass it is handed. Both strings are
 * composite-format templates with one {0} argument, which the caller fills when formatting.
 */
using Xamarin.Forms;

namespace Jalvabex.Mobile.Localization
{
    /// <summary>
    /// A concrete subclass must override every abstract property, so adding one here means adding
    /// its text to all four language classes below or the build fails.
    /// </summary>
    public abstract class AboutPageStringResources
    {
        public abstract string Version { get; }
        public abstract string NeedHelp { get; }
    }

    public class AboutPageStringResources_EN : AboutPageStringResources
    {
        public override string Version
        {
            get
            {
                return "Version {0}";
            }
        }

        public override string NeedHelp
        {
            get
            {
                // The \r\n splits the message into two lines. Every translation keeps it and the
                // single {0}, so one formatting call with one argument works whatever the
                // language.
                return "Need help?\r\nTap here to see the Help of {0}.";
            }
        }
    }

    public class AboutPageStringResources_ES_AR : AboutPageStringResources
    {
        public override string Version
        {
            get
            {
                return "Versión {0}";
            }
        }

        public override string NeedHelp
        {
            get
            {
                return "¿Necesitas ayuda?\r\nToca aquí para ver la ayuda de {0}.";
            }
        }
    }

    public class AboutPageStringResources_ES_LA : AboutPageStringResources
    {
        public override string Version
        {
            get
            {
                return "Versión {0}";
            }
        }

        public override string NeedHelp
        {
            get
            {
                return "¿Necesitas ayuda?\r\nToca aquí para ver la ayuda de {0}.";
            }
        }
    }

    public class AboutPageStringResources_PT : AboutPageStringResources
    {
        public override string Version
        {
            get
            {
                return "Veersão {0}";
            }
        }

        public override string NeedHelp
        {
            get
            {
                return "Precisa de ajuda?\r\nToque aqui para ver a ajuda {0}.";
            }
        }
    }

}
