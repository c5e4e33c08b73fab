/*
 * Bindable state for a radio-button list cell. Setting IsChecked or UseInvertedMappingColors
 * recomputes the icon colour mapping string and the label colour, and each setter raises
 * PropertyChanged only when its value really changes. The two strings MapForOn and MapForOff are
 * shared state: the constructor fills them with the normal scheme,
 * OnUseInvertedMappingColorsChanged can swap in the inverted scheme, and IsChecked only picks one
 * of them.
 */
using System;
using Xamarin.Forms;
using System.ComponentModel;

namespace Jalvabex.Mobile.ViewModels
{
	public class RadioButtonItemCellViewModel: INotifyPropertyChanged
	{
		string mText;
		bool mIsChecked;
		string mIconColorMapping;
		Color mLabelTextColor;
		bool mUseInvertedMappingColors;

		public long ID { get; set; }
		public string IDStr { get; set; }
		public string Text
		{
			get => mText;
			set
			{
				if (String.Equals(mText, value, StringComparison.CurrentCulture)) return;
				mText = value;
				OnPropertyChanged(nameof(Text));
			}
		}
		public bool IsChecked
		{
			get => mIsChecked;
			set
			{
				if (mIsChecked == value) return;
				mIsChecked = value;
				// The mapping is recomputed here, so IconColorMapping raises its change before
				// IsChecked is announced.
				OnIsCheckedChanged();
				OnPropertyChanged(nameof(IsChecked));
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
		public Color LabelTextColor
		{
			get => mLabelTextColor;
			private set
			{
				if (mLabelTextColor == value) return;
				mLabelTextColor = value;
				OnPropertyChanged(nameof(LabelTextColor));
			}
		}
		public bool UseInvertedMappingColors
		{
			get => mUseInvertedMappingColors;
			set
			{
				if (mUseInvertedMappingColors == value) return;
				mUseInvertedMappingColors = value;
				OnUseInvertedMappingColorsChanged();
				OnPropertyChanged(nameof(UseInvertedMappingColors));
			}
		}

		/// <summary>
		/// Strings of the form "#00FF00=&lt;hex colour&gt;" for the checked and unchecked states;
		/// IsChecked chooses between them.
		/// </summary>
		string MapForOn;
		string MapForOff;

		public RadioButtonItemCellViewModel()
		{
			MapForOn = "#00FF00=" + Helpers.ResourceDictionaryHelper.Instance.CustomerColorAsHex;
			MapForOff = "#00FF00=#FFFFFF";
			// The cell starts unchecked, so the off mapping applies first.
			IconColorMapping = MapForOff;
			LabelTextColor = Color.FromHex("#4F4F4F");
		}

		public void OnIsCheckedChanged()
		{
			IconColorMapping = IsChecked ? MapForOn : MapForOff;
		}
		public void OnUseInvertedMappingColorsChanged()
		{
			if (UseInvertedMappingColors)
			{
				MapForOn = "#00FF00=#FFFFFF";
				// In inverted mode, the unchecked state uses the customer colour with the
				// transparency suffix appended directly after it.
				MapForOff = "#00FF00=" + Helpers.ResourceDictionaryHelper.Instance.CustomerColorAsHex + Helpers.ResourceDictionaryHelper.Instance.CustomerColorTransparency;
				LabelTextColor = Color.White;
			} else
			{
				MapForOn = "#00FF00=" + Helpers.ResourceDictionaryHelper.Instance.CustomerColorAsHex;
				MapForOff = "#00FF00=#FFFFFF";
				LabelTextColor = Color.FromHex("#4F4F4F");
			}
			// This is reapplied because the mapping strings just changed while IsChecked did not,
			// so OnIsCheckedChanged would not run on its own.
			IconColorMapping = IsChecked ? MapForOn : MapForOff;
		}

		#region INotifyPropertyChanged implementation
		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged == null)
				return;
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	}
}
