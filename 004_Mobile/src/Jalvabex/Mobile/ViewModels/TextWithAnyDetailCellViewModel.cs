/*
 * Cell view model that adds one boolean, AuxiliarBooleanField, which raises PropertyChanged
 * through the base class when it changes.
 */
namespace Jalvabex.Mobile.ViewModels
{
	public class TextWithAnyDetailCellViewModel : BaseCellViewModel
	{
		bool mAuxiliarBooleanField;
		public bool AuxiliarBooleanField
		{
			get => mAuxiliarBooleanField;
			set
			{
				if (mAuxiliarBooleanField == value) return;
				mAuxiliarBooleanField = value;
				OnPropertyChanged(nameof(AuxiliarBooleanField));
			}
		}
		public TextWithAnyDetailCellViewModel()
		{
		}
	}
}
