/*
 * Cell view model that adds a settable icon name and a fixed icon colour mapping built from the
 * customer colour; both notify through the base class only on a real change.
 */
using System;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.ViewModels
{
	public class TextWithAnyDetailAnyIconCellViewModel : BaseCellViewModel
	{
		string mIconName;
		string mIconColorMapping;

		public string IconName
		{
			get => mIconName;
			set
			{
				if (String.Equals(mIconName, value, StringComparison.CurrentCulture)) return;
				mIconName = value;
				OnPropertyChanged(nameof(IconName));
			}
		}
		public string IconColorMapping
		{
			get => mIconColorMapping;
			private set
			{
				if (String.Equals(mIconColorMapping, value, StringComparison.CurrentCulture)) return;
				mIconColorMapping = value;
				OnPropertyChanged(nameof(IconColorMapping));
			}
		}
		public TextWithAnyDetailAnyIconCellViewModel()
		{
			// The customer colour is read once here, so the stored mapping string does not follow
			// later changes to it.
			IconColorMapping = "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
		}
	}
}
