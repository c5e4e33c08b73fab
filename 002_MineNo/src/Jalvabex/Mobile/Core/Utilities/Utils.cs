/*
 * Tests the current language code.
 */
using Jalvabex.Mobile.Localization;

namespace Jalvabex.Mobile.Core.Utilities
{
    public static class Utils
    {
        public static bool IsSpanish()
        {
            // This is a substring match, so both "ES" and "ES_LA" count, whereas English must
            // equal "EN" exactly.
            bool bRet = StringResources.Instance.LanguageCode.IndexOf("ES") > -1;
            return bRet;
        }

        public static bool IsEnglish()
        {
            bool bRet = StringResources.Instance.LanguageCode == "EN";
            return bRet;
        }

    }
}
