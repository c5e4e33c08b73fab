namespace Jalvabex.Mobile.Localization
{
    #region English
    public class AppAboutPageStringResources_EN : AppAboutPageStringResources
    {
        public override string JalvabexCopyRight
        {
            get
            {
                return "";
            }
        }

        public override string JalvabexProduct
        {
            get
            {
                // {0} is a composite-format slot at the start of the sentence, so the caller must
                // pass one argument; formatting with none throws a FormatException.
                return "{0} is a product designed for Fensania.";
            }
        }
    }
    #endregion

    #region Argentinian Spanish
    public class AppAboutPageStringResources_ES_AR : AppAboutPageStringResources
    {
        public override string JalvabexCopyRight
        {
            get
            {
                // Empty, not null, in every locale, so callers can display it without a null
                // check.
                return "";
            }
        }

        public override string JalvabexProduct
        {
            get
            {
                // The Argentinian and Latin American classes return identical text, so a wording
                // change must be made in both.
                return "{0} es un producto diseñado para Fensania.";
            }
        }
    }
    #endregion

    #region Latin American Spanish
    public class AppAboutPageStringResources_ES_LA : AppAboutPageStringResources
    {
        public override string JalvabexCopyRight
        {
            get
            {
                return "";
            }
        }

        public override string JalvabexProduct
        {
            get
            {
                return "{0} es un producto diseñado para Fensania.";
            }
        }
    }
    #endregion

    #region Portuguese
    public class AppAboutPageStringResources_PT : AppAboutPageStringResources
    {
        public override string JalvabexCopyRight
        {
            get
            {
                return "";
            }
        }

        public override string JalvabexProduct
        {
            get
            {
                // The Portuguese text keeps {0} in the same leading position, so one formatting
                // call works for every locale.
                return "{0} é um produto desenhado pela Fensania.";
            }
        }
    }
    #endregion
}
