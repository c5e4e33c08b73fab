namespace Jalvabex.Mobile.Localization
{
	public class MyAccountStringResources_PT: MyAccountStringResources
	{
		public override string MyAccountSettingsDetails { get { return "Edite os dados da sua conta"; } }
		public override string Logout { get { return "Sair"; } }
		public override string PromptLogout { get { return "Tem certeza de que deseja sair?"; } }
		public override string DeleteAccount { get { return "Excluir conta"; } }
		public override string PromptDeleteAccount { get { return "Ao excluir sua conta, suas casas, dispositivos, cenas e todas as demais informações relacionadas à sua conta serão excluídas.\r\nTem certeza de que deseja excluir a conta?"; } }
		public override string ChangePassword { get { return "Alterar senha"; } }
		public override string NotificationSetup_GuestInvite { get { return "Notificação de convite para casa."; } }
		public override string NotificationSetup_DeviceAlarm { get { return "Alarmes de dispositivos."; } }
		public override string NotificationSetup_PushNotifications { get { return "Ativar notificações push"; } }
		public override string NotificationSetup_Weather { get { return "Sugestão de economia de energia."; } }
		public override string NotificationSetup_Geofencing { get { return "Alertas de geolocalização."; } }
		public override string NotificationSetup_LocalNotifications { get { return "Ativar notificações pop-up."; } }
		public override string NotificationSetup_Maintenance { get { return "Alertas de manutenção de dispositivos."; } }
		public override string NotificationSetup_SendMeAnEmailAsWell { get { return "Enviar-me também um e-mail."; } }
		public override string NotificationsSendMeWhen { get { return "Configuração de notificações"; } }
		public override string CurrentPassword { get { return "Senha atual"; } }
		public override string NewPassword { get { return "Nova senha"; } }
		public override string NewPasswordConfirmation { get { return "Confirmação da nova senha"; } }
		public override string LoginAgainAfterChangingThePwd { get { return "Se você alterar sua senha, terá que entrar novamente usando suas novas credenciais."; } }
		public override string WrongCurrentPassword { get { return "A senha atual informada está errada."; } }
		public override string PasswordChangedsuccessfully { get { return "Sua senha foi alterada com sucesso. Aguarde alguns segundos enquanto atualizamos suas configurações.\r\nLembre-se de que terá que entrar novamente usando suas novas credenciais."; } }
		public override string CannotChangeBasicInfoDueToSocialLogin { get { return "Você não pode editar seus dados básicos neste aplicativo porque entrou com sua conta {0}."; } }
		public override string LanguageIsUpdatedAfterClosingTheApp { get { return "A mudança de idioma é aplicada depois de fechar e abrir novamente o aplicativo."; } }
		public override string InternetNotConnected { get { return "Para fazer alterações na sua conta você deve estar conectado à Internet."; } }
		public override string AccountDeletedSuccess { get { return "A conta foi excluída com sucesso"; } }
		public override string AccountDeletedError { get { return "Ocorreu um erro, tente novamente mais tarde"; } }
	}
}
