/*
 * Supplies the welcome page texts in English, Argentinian Spanish, Latin American Spanish and
 * Portuguese, each class overriding the same four members. Page1_l1 and Page1_l2 are empty strings
 * in every locale, so only Page1_l3 and Page1_l4 carry text. None of the texts has a format slot,
 * so they can be shown as returned.
 */
namespace Jalvabex.Mobile.Localization
{
    #region English
    public class AppWelcomePageStringResources_EN : AppWelcomePageStringResources
    {
        public override string Page1_l1
        {
            // Returns an empty string, not null, in all four locales, so callers need no null
            // check.
            get { return ""; }
        }

        public override string Page1_l2
        {
            get { return ""; }
        }
        public override string Page1_l3
        {
        	// The quoted button names are embedded with escaped quotes; each translation quotes
        	// its own local button names the same way.
        	get { return "Tap on \"Join now\" to create an account or on \"Sign in\" if you already have a Fensania Connect account."; }
        }

        public override string Page1_l4
        {
        	get { return "This App and the Hub Fensania Connect allows you to control Fensania Connect Devices remotely and safely."; }
        }
    }
    #endregion

    #region Spanish Argentina
    public class AppWelcomePageStringResources_ES_AR : AppWelcomePageStringResources
    {
        public override string Page1_l1
        {
            get { return ""; }
        }

        public override string Page1_l2
        {
            get { return ""; }
        }
        public override string Page1_l3
        {
        	// Quotes the Spanish button names. The Latin American class repeats this text exactly,
        	// so the two must change together.
        	get { return "Toca en \"Únete ahora\" para crear una cuenta o en \"Ingresar\" si ya posees una cuenta Fensania Connect."; }
        }

        public override string Page1_l4
        {
        	// Trailing spaces after the closing brace do not affect the returned text.
        	get { return "Esta App junto con Hub Fensania Connect te permiten controlar los Dispostivos Fensania Connect de forma remota y segura."; }            
        }
    }
    #endregion

    #region Spanish Latin America
    public class AppWelcomePageStringResources_ES_LA : AppWelcomePageStringResources
    {
        public override string Page1_l1
        {
            get { return ""; }
        }

        public override string Page1_l2
        {
            get { return ""; }
        }
        public override string Page1_l3
        {
        	// Identical to the Argentinian text above, including the escaped quotes.
        	get { return "Toca en \"Únete ahora\" para crear una cuenta o en \"Ingresar\" si ya posees una cuenta Fensania Connect."; }
        }

        public override string Page1_l4
        {
        	get { return "Esta App junto con Hub Fensania Connect te permiten controlar los Dispostivos Fensania Connect de forma remota y segura."; }            
        }
    }
    #endregion

    #region Portuguese
    public class AppWelcomePageStringResources_PT : AppWelcomePageStringResources
    {
        public override string Page1_l1
        {
            get { return ""; }
        }

        public override string Page1_l2
        {
            get { return ""; }
        }
        public override string Page1_l3
        {
        	// The Portuguese button names are quoted with escaped quotes like the other locales.
        	get { return "Toque em \"Juntar agora\" para criar uma conta ou \"Iniciar sessão\" se você já possui uma conta Fensania Connect."; }
        }

        public override string Page1_l4
        {
        	// Like the other locales, this is the only longer descriptive sentence on the page.
        	get { return "Através do este aplicativo e do Hub Fensania Connect, é possível controlar os dispositivos Fensania Connect de forma remota e segura."; }            
        }
    }
    #endregion
}
