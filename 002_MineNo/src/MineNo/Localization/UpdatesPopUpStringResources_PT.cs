/*
 * Gives the PT class's texts for the updates dialog, each a fixed literal. Both button labels keep
 * the literal "+ " prefix used by the other languages.
 */
namespace MineNo.Localization
{
	public class UpdatesPopUpStringResources_PT: UpdatesPopUpStringResources
	{
		public override string DialogCancelButton
		{
			get
			{
				return "+ Veja mais tarde";
			}
		}

		public override string DialogMoreInfoButton
		{
			get
			{
				return "+ Veja Agora";
			}
		}

		public override string DialogTitle
		{
			get
			{
				return "Atualizar";
			}
		}

		public override string Message
		{
			get
			{
				// Keeps the "@@" sequence in the same position relative to the final sentence as
				// the other language versions. It is ordinary string content, not an escape.
				return "Recomendamos manter ativa a opção avançada Atualizar o firmware automaticamente de seus dispositivos.Caso contrário, você deve baixar as atualizações manualmente. @@ Mostramos como fazê-lo.";
			}
		}
	}
}
