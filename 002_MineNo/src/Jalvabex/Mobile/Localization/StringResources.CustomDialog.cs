/*
 * Declares the texts of a rating dialog and their four locale versions. The abstract base fixes
 * the four members every locale must provide: a title and the labels for the OK, cancel and
 * do-not-remind-again buttons. The English and Argentinian classes are public. The Latin American
 * and Portuguese classes have no access modifier, so they are internal and can be reached only
 * inside this assembly. No member has a format slot, so each text can be shown as returned.
 */
namespace Jalvabex.Mobile.Localization
{
    /// <summary>
    /// Adding a member here forces every locale class below to override it, or the build fails.
    /// </summary>
    public abstract class CustomDialogStringResources
    {
        #region AssessDialog
        /// <summary>
        /// In every locale this is a full request sentence rather than a short heading.
        /// </summary>
        public abstract string AssessDialogTitle { get; }
        public abstract string AssessDialogOkButton { get; }
        public abstract string AssessDialogCancelButton { get; }
        /// <summary>
        /// Third button label; like the other labels, every locale's text ends with a period.
        /// </summary>
        public abstract string AssessDialogDontRemindAgainButton { get; } 
        #endregion
    }

    #region English
    public class CustomDialogStringResources_EN : CustomDialogStringResources
    {
        #region AssessDialog
        public override string AssessDialogTitle 
        {
            get
            {
                // English title; the app name is written into the text, not passed in through a
                // format slot.
                return "Please, give us your opinion about Melnonex. Thank you for your time.";
            }
        }

        public override string AssessDialogOkButton
        {
            get
            {
                // Every button label ends with a period in all four locales.
                return "Rate Melnonex.";
            }
        }

        public override string AssessDialogCancelButton
        {
            get
            {
                return "Cancel.";
            }
        }

        public override string AssessDialogDontRemindAgainButton
        {
            get
            {
                return "Do not show me this message again.";
            }
        } 
        #endregion
    }
    #endregion

    #region Spanish Argentina
    public class CustomDialogStringResources_ES_AR : CustomDialogStringResources
    {
        #region AssessDialog
        public override string AssessDialogTitle
        {
            get
            {
                // Argentinian title; the Latin American class below returns the same strings for
                // all four members.
                return "Por favor, danos tu opinión sobre Melnonex. Muchas gracias.";
            }
        }

        public override string AssessDialogOkButton
        {
            get
            {
                return "Valorar Melnonex.";
            }
        }

        public override string AssessDialogCancelButton
        {
            get
            {
                return "Cancelar.";
            }
        }

        public override string AssessDialogDontRemindAgainButton
        {
            get
            {
                return "No mostrar este mensaje otra vez.";
            }
        } 
        #endregion
    }
    #endregion

    #region Spanish Latin America
    /// <summary>
    /// With no access modifier this class is internal, unlike the public English and Argentinian
    /// classes, so only code in this assembly can create it.
    /// </summary>
    class CustomDialogStringResources_ES_LA : CustomDialogStringResources
    {
        #region AssessDialog
        public override string AssessDialogTitle
        {
            get
            {
                // Same text as the Argentinian title, so a wording change must be made in both
                // classes.
                return "Por favor, danos tu opinión sobre Melnonex. Muchas gracias.";
            }
        }

        public override string AssessDialogOkButton
        {
            get
            {
                return "Valorar Melnonex.";
            }
        }

        public override string AssessDialogCancelButton
        {
            get
            {
                return "Cancelar.";
            }
        }

        public override string AssessDialogDontRemindAgainButton
        {
            get
            {
                return "No mostrar este mensaje otra vez.";
            }
        } 
        #endregion
    } 
    #endregion

    #region Portuguese
    /// <summary>
    /// Also internal by default, like the Latin American class.
    /// </summary>
    class CustomDialogStringResources_PT : CustomDialogStringResources
    {
        #region AssessDialog
        public override string AssessDialogTitle
        {
            get
            {
                return "Por favor, nos dê sua opinião sobre Melnonex. Obrigado pelo seu tempo..";
            }
        }

        public override string AssessDialogOkButton
        {
            get
            {
                // The Portuguese OK label keeps the app name inside the text, as the other locales
                // do.
                return "Avalie Melnonex.";
            }
        }

        public override string AssessDialogCancelButton
        {
            get
            {
                return "Cancelar.";
            }
        }

        public override string AssessDialogDontRemindAgainButton
        {
            get
            {
                return "Não mostre esta mensagem novamente.";
            }
        }
        #endregion
    } 
    #endregion
}
