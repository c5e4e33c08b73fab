namespace Jalvabex.Mobile.Localization
{
    #region Portuguese
    public class WelcomePageStringResources_PT : WelcomePageStringResources
    {
        public override string ConfirmEmail
        {
            get { return "Confrimar"; }
        }

        public override string EmailAddressAlreadyRegistered
        {
            get { return "O endereço de email já está registrado, por favor informe outro email."; }
        }

        public override string EnterEmailandPassword
        {
            get { return "Entre com seu email e senha"; }
        }

        public override string EnterJoinNowInformation
        {
            get { return "Por favor, forneça as seguintes infromações para registrar a sua conta"; }
        }

        public override string ForgottenPasswordEmailNotRegistered
        {
            get { return "Desculpe, este email não é reconhecido por nosso sistema."; }
        }

        public override string ForgottenPasswordEmailWasSent
        {
            // The \r\n puts the second sentence on its own line.
            get { return "Sua nova senha foi gerada.\r\nUm email com sua nova senha foi enviado com sucesso."; }
        }

        public override string HaveYouForgottenYouPassword
        {
            get { return "Esqueceu sua senha?"; }
        }

        public override string InvalidEmailAndConfirmation
        {
            get { return "O email e sua confirmação devem corresponder."; }
        }

        public override string InvalidEmailConfirmation
        {
            get { return "Você deve infromar um email de confirmação."; }
        }

        public override string InvalidPasswordConfirmation
        {
            get { return "Você deve infromar uma senha de confirmação."; }
        }

        public override string JoinNow
        {
            // The blank line inside the property body has no effect on the returned value.
            get { return "Registrar"; }

        }

        public override string JoinNowDoneAccountCreated
        {
            get { return "Sua conta foi criada com sucesso.\r\nEnviamos um email para: {0}.\r\n\u00A0\r\nVerifique seu email e siga as instruções para ativar sua conta. Uma vez ativado, volte ao aplicativo e comece a controlar seus dispositivos."; }
        }

        public override string JoinNowDoneCongrats
        {
            // {0} is the name greeted after the congratulation word; formatting this text without
            // an argument throws a FormatException.
            get { return "Parabéns {0}"; }
        }

        public override string JoinNowDoneInactiveAccount
        {
            // No format slot here, unlike the account-created message, so it can be shown as
            // returned.
            get { return "Parece que você ainda não ativou sua conta. Verifique seu email e siga as instruções para ativá-la."; }
        }

        public override string RequestNewPassword
        {
            get { return "Solicitar uma nova senha"; }
        }

        public override string RequestNewPasswordDescription
        {
            get { return "Digite seu email e toque no seguinte botão: Uma senha temporária será enviada para este endereço de email.\r\n\u00A0\r\nApós receber o email você poderá entrar usando seu email e senha temporária.\r\nRecomendamos que após o registro, altere a senha temporária de forma que seja mais fácil de lembrar."; }
        }

        public override string SignIn
        {
            get { return "Iniciar"; }
        }

        public override string SignInWithYourSocialNetwork
        {
            // Two sentences split by \r\n onto separate lines.
            get { return "Faça login com sua rede social favorita.\r\nNão faremos postagens em sua páginas."; }
        }

        public override string SocialLoginWithFacebook
        {
            get { return "Login com Facebook"; }
        }

        public override string SocialLoginWithGooglePlus
        {
            // The member name says GooglePlus, but the returned label names only Google.
            get { return "Login com Google"; }
        }

        public override string WrongCredentials
        {
            // Fixed message with no format slot; it names both email and password rather than
            // saying which one was wrong.
            get { return "Os dados inseridos estão incorretos. Por favor, verifique seu email e senha."; }
        }
    }
    #endregion

}
