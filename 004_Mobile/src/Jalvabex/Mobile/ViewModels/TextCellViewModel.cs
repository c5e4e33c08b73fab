/*
 * Plain text cell view model that adds nothing to BaseCellViewModel.
 */
namespace Jalvabex.Mobile.ViewModels
{
	public class TextCellViewModel: BaseCellViewModel
	{
		public TextCellViewModel() : base()
		{
		}
	}
}
