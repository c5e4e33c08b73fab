/*
 * Declares four abstract texts for an updates dialog: a title, two button labels and a message
 * body. Each language subclass must supply all four.
 */
namespace MineNo.Localization
{
	public abstract class UpdatesPopUpStringResources
	{
		public abstract string DialogTitle
		{
			get;
		}

		public abstract string DialogMoreInfoButton
		{
			get;
		}

		public abstract string DialogCancelButton
		{
			get;
		}

		public abstract string Message
		{
			get;
		}
	}
}
