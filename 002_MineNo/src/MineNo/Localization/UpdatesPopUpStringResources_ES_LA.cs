/*
 * Gives ES_LA texts for the updates dialog. All four strings match
 * UpdatesPopUpStringResources_ES_AR exactly, so wording changes have to be made in both classes.
 */
namespace MineNo.Localization
{
	public class UpdatesPopUpStringResources_ES_LA : UpdatesPopUpStringResources
	{
		public override string DialogCancelButton
		{
			get
			{
				return "+ Ver más tarde";
			}
		}

		public override string DialogMoreInfoButton
		{
			get
			{
				return "+ Ver ahora";
			}
		}

		public override string DialogTitle
		{
			get
			{
				return "Actualizaciones";
			}
		}

		public override string Message
		{
			get
			{
				// Carries the same "@@" sequence as the other languages' messages. It passes
				// through as ordinary text, so it must be kept if the sentence is reworded.
				return "Te recomendamos mantener activa la opción avanzada Actualizar firmware automáticamente de tus dispositivos. De otro modo deberás descargar las actualizaciones manualmente. @@ Te mostramos cómo hacerlo.";
			}
		}
	}
}
