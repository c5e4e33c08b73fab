/*
 * Maps the app's language codes to .NET cultures for formatting.
 */
using System.Globalization;
using Jalvabex.Mobile.Localization;

namespace Jalvabex.Mobile.Core.Utilities
{
    public static class LanguageHelper
    {
        public static CultureInfo ToRealCultureInfo(this string languageCode)
        {
            CultureInfo ci = null;
            // Matching is exact and case-sensitive. "ES" and "ES_LA" both give es-AR and "PT"
            // gives pt-PT, while anything else, null included, falls back to en-US.
            switch (languageCode)
            {
                case "ES":
                    ci = new CultureInfo("es-AR");
                    break;
                case "ES_LA":
                    ci = new CultureInfo("es-AR");
                    break;
                case "PT":
                    ci = new CultureInfo("pt-PT");
                    break;
                default:
                    ci = new CultureInfo("en-US");
                    break;
            }
            return ci;
        }
    }
}
