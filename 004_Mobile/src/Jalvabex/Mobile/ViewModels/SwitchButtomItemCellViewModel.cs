/*
 * Bindable state for a switch list cell. IsChecked picks between the SwitchOn and SwitchOff SVG
 * resource names for ImageName, while the icon colour mapping and the label colour are set once in
 * the constructor. Every setter ignores equal values and raises PropertyChanged otherwise, so a
 * derived property only notifies when it really changes.
 */
using System;
using System.ComponentModel;
using Jalvabex.Mobile.Helpers;
using Xamarin.Forms;

namespace Jalvabex.Mobile.ViewModels
{
	public class SwitchButtomItemCellViewModel: INotifyPropertyChanged
	{
		string mText;
		bool mIsChecked;
		string mIconColorMapping;
		string mImageName;
		Color mLabelTextColor;

		public long ID { get; set; }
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
				// ImageName is swapped before IsChecked is announced, so anything reacting to
				// IsChecked already sees the matching image.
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
		public string ImageName
		{
			get => mImageName;
			private set
			{
				if (String.Equals(mImageName, value, StringComparison.CurrentCulture)) return;
				mImageName = value;
				OnPropertyChanged(nameof(ImageName));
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
		public SwitchButtomItemCellViewModel()
		{
			LabelTextColor = Color.FromHex("#4F4F4F");
			// Unlike the radio cell, this mapping does not follow IsChecked; only the image
			// changes.
			IconColorMapping = "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
			// This matches the default IsChecked of false. OnIsCheckedChanged only runs on a
			// change, so without this start value ImageName would stay null.
			ImageName = "res:Images.SwitchOff.svg";
		}

		public void OnIsCheckedChanged()
		{
			ImageName = IsChecked ? "res:Images.SwitchOn.svg" : "res:Images.SwitchOff.svg";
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
