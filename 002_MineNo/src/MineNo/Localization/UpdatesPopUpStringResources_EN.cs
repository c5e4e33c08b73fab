/*
 * Gives English texts for the updates dialog. Each getter returns a fixed literal, and the leading
 * "+ " on both button labels is part of the label text itself.
 */
namespace MineNo.Localization
{
	public class UpdatesPopUpStringResources_EN: UpdatesPopUpStringResources
	{
		public override string DialogCancelButton
		{
			get
			{
				return "+ See it later";
			}
		}

		public override string DialogMoreInfoButton
		{
			get
			{
				return "+ See now";
			}
		}

		public override string DialogTitle
		{
			get
			{
				return "Updates";
			}
		}

		public override string Message
		{
			get
			{
				// The message is two literals joined with +. The "@@" token inside is not a C#
				// escape and reaches callers as ordinary characters.
				return "We recommend keep active the advanced option Update firmware automatically from your devices."
					+ "Otherwise you must download the updates manually. @@ See how to do it.";
			}
		}
	}
}
