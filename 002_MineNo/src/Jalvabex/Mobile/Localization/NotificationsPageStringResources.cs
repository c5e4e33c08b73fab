namespace Jalvabex.Mobile.Localization
{
	public abstract class NotificationsPageStringResources
	{
		public abstract string Notifications { get; }
		public abstract string TapForDetails { get; }
		public abstract string DeleteThisNotification { get; }
		public abstract string ConfirmTitle { get; }
		public abstract string ConfirmBody { get; }
		public abstract string ConfirmOkButton { get; }
	}

	public class NotificationsPageStringResources_EN: NotificationsPageStringResources
	{
		public override string Notifications { get { return "Notifications"; } }
		public override string TapForDetails { get { return "Tap for details"; } }
		public override string DeleteThisNotification { get { return "Delete this notification"; } }
		public override string ConfirmTitle { get { return "Delete notifications"; } }
		public override string ConfirmBody { get { return "Are you sure you want to delete all the notifications?"; } }
		public override string ConfirmOkButton { get { return "Delete"; } }
	}

	public class NotificationsPageStringResources_ES_AR: NotificationsPageStringResources
	{
		public override string Notifications { get { return "Notificaciones"; } }
		public override string TapForDetails { get { return "Tocá para ver el detalle"; } }
		public override string DeleteThisNotification { get { return "Eliminar esta notificación"; } }
		public override string ConfirmTitle { get { return "Eliminar notificaciones"; } }
		public override string ConfirmBody { get { return "¿Estás seguro de que querés eliminar todas las notificaciones?"; } }
		public override string ConfirmOkButton { get { return "Eliminar"; } }
	}

	public class NotificationsPageStringResources_PT: NotificationsPageStringResources
	{
		public override string Notifications { get { return "Notificações"; } }
		public override string TapForDetails { get { return "Toque para ver os detalhes"; } }
		public override string DeleteThisNotification { get { return "Excluir esta notificação"; } }
		public override string ConfirmTitle { get { return "Excluir notificações"; } }
		public override string ConfirmBody { get { return "Tem certeza de que deseja excluir todas as notificações?"; } }
		public override string ConfirmOkButton { get { return "Excluir"; } }
	}

	public class NotificationsPageStringResources_ES_LA: NotificationsPageStringResources_ES_AR
	{
	}
}
