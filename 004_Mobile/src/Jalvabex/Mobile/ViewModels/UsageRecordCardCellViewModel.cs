/*
 * Bindable state for a usage record card cell. UseSvgIcon decides whether the SVG icon or the
 * ImageSource icon is flagged for display, and UseWhiteBackground switches the inner background
 * between white and the light customer colour. These two inputs drive ShowSvgIcon, ShowIcon and
 * InnerBackgroundColor through change handlers, which run only when the input value actually
 * changes. The other properties are plain setters that notify only on a real change.
 */
using System;
using Jalvabex.Mobile.Helpers;
using Xamarin.Forms;

namespace Jalvabex.Mobile.ViewModels
{
	public class UsageRecordCardCellViewModel : BaseCellViewModel
	{
		string mSvgIconName;
		string mSvgIconColorMapping;
		ImageSource mIconName;
		bool mUseSvgIcon;
		bool mUseWhiteBackground;
		Color mInnerBackgroundColor;
		bool mShowSvgIcon;
		bool mShowIcon;
		LayoutOptions mTextHorizontalOptions;
		Color mLineColor;

		public string SvgIconName
		{
			get => mSvgIconName;
			set
			{
				if (String.Equals(mSvgIconName, value, StringComparison.CurrentCulture)) return;
				mSvgIconName = value;
				OnPropertyChanged(nameof(SvgIconName));
			}
		}
		public string SvgIconColorMapping
		{
			get => mSvgIconColorMapping;
			set
			{
				if (String.Equals(mSvgIconColorMapping, value, StringComparison.CurrentCulture)) return;
				mSvgIconColorMapping = value;
				OnPropertyChanged(nameof(SvgIconColorMapping));
			}
		}
		public ImageSource IconName
		{
			get => mIconName;
			set
			{
				if (mIconName == value) return;
				mIconName = value;
				OnPropertyChanged(nameof(IconName));
			}
		}
		public bool UseSvgIcon
		{
			get => mUseSvgIcon;
			set
			{
				if (mUseSvgIcon == value) return;
				mUseSvgIcon = value;
				OnUseSvgIconChanged();
				OnPropertyChanged(nameof(UseSvgIcon));
			}
		}
		public bool UseWhiteBackground
		{
			get => mUseWhiteBackground;
			set
			{
				if (mUseWhiteBackground == value) return;
				mUseWhiteBackground = value;
				OnUseWhiteBackgroundChanged();
				OnPropertyChanged(nameof(UseWhiteBackground));
			}
		}
		public Color InnerBackgroundColor
		{
			get => mInnerBackgroundColor;
			private set
			{
				if (mInnerBackgroundColor == value) return;
				mInnerBackgroundColor = value;
				OnPropertyChanged(nameof(InnerBackgroundColor));
			}
		}
		public bool ShowSvgIcon
		{
			get => mShowSvgIcon;
			private set
			{
				if (mShowSvgIcon == value) return;
				mShowSvgIcon = value;
				OnPropertyChanged(nameof(ShowSvgIcon));
			}
		}
		public bool ShowIcon
		{
			get => mShowIcon;
			private set
			{
				if (mShowIcon == value) return;
				mShowIcon = value;
				OnPropertyChanged(nameof(ShowIcon));
			}
		}
		public LayoutOptions TextHorizontalOptions
		{
			get => mTextHorizontalOptions;
			set
			{
				if (mTextHorizontalOptions.Equals(value)) return;
				mTextHorizontalOptions = value;
				OnPropertyChanged(nameof(TextHorizontalOptions));
			}
		}
		public Color LineColor
		{
			get => mLineColor;
			set
			{
				if (mLineColor == value) return;
				mLineColor = value;
				OnPropertyChanged(nameof(LineColor));
			}
		}

		public UsageRecordCardCellViewModel()
		{
			// mUseSvgIcon starts as false, so this assignment does run OnUseSvgIconChanged, which
			// sets ShowSvgIcon to true and ShowIcon to false.
			UseSvgIcon = true;
			// These repeat what the handler just set, so their setters return early and raise
			// nothing.
			ShowSvgIcon = true;
			ShowIcon = false;
			// This equals the field's default of false, so the setter returns early and
			// OnUseWhiteBackgroundChanged never runs; that is why InnerBackgroundColor is set
			// directly on the next line.
			UseWhiteBackground = false;
			InnerBackgroundColor = ResourceDictionaryHelper.Instance.CustomerColorLight;
			TextHorizontalOptions = LayoutOptions.Start;
			LineColor = ResourceDictionaryHelper.Instance.CustomerColorLight;
		}

		public void OnUseWhiteBackgroundChanged()
		{
			// Example: true gives Color.White, and false gives the light customer colour, which is
			// also the constructor's LineColor.
			InnerBackgroundColor = UseWhiteBackground ? Color.White : ResourceDictionaryHelper.Instance.CustomerColorLight;
		}
		public void OnUseSvgIconChanged()
		{
			// After this, exactly one of the two flags is true.
			ShowSvgIcon = UseSvgIcon;
			ShowIcon = !UseSvgIcon;
		}
	}
}
