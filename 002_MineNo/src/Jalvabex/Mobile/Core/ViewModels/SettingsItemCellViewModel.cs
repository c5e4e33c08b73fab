/*
 * Backs one row of a settings list: text, detail, icon, button label and IDs, plus commands for
 * the row's image and button. Each setter returns early when the new value equals the current one,
 * so change notifications fire only on real changes. IsSelected drives the three color properties.
 * Their getters pick a selected color or a default white or gray each time they are read.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.ViewModels
{
	public class SettingsItemCellViewModel : SolidBaseViewModel
	{
		Color backgroundColor;
		public Color BackgroundColor
		{
			// Computed on every read from IsSelected: a selected row gets the app's selected list
			// background, and any other row gets white.
			get { return IsSelected ? MineNolication.SelectedListViewBackgroundColor : Color.White; }
			set
			{
				if (object.Equals(backgroundColor, value))
					return;

				SetProperty(ref backgroundColor, value);
			}
		}
		Color textColor;
		public Color TextColor
		{
			// A selected row uses the customer color from the shared resource helper, and any
			// other row uses the gray label color.
			get { return IsSelected ? ResourceDictionaryHelper.Instance.CustomerColor : MineNolication.GrayColorForLabels; }
			set
			{
				if (object.Equals(textColor, value))
					return;

				SetProperty(ref textColor, value);
			}
		}
		Color detailColor;
		public Color TextColorDetail
		{
			get { return IsSelected ? ResourceDictionaryHelper.Instance.CustomerColor : MineNolication.GrayColorForLabelsDetails; }
			set
			{
				if (object.Equals(TextColorDetail, value))
					return;

				SetProperty(ref detailColor, value);
			}
		}

		public long ID
		{
			get
			{
				return _id;
			}
			set
			{
				if (_id == value)
					return;

				_id = value;
				OnPropertyChanged("ID");
			}
			
		}
		long _id;
		
		public long IDChild
		{
			get
			{
				return _idChild;
			}
			set
			{
				if (_idChild == value)
					return;
				
				_idChild = value;
				OnPropertyChanged("IDChild");
			}
		}
		long _idChild;
		
		public int NumberOfChildItems
		{
			get
			{
				return _numberOfChildItems;
			}
			set
			{
				if (_numberOfChildItems == value)
					return;
				
				_numberOfChildItems = value;
				OnPropertyChanged("NumberOfChildItems");
			}
		}
		int _numberOfChildItems;

		public string Text
		{
			get
			{
				return s_Text;
			}
			set
			{
				// string.Equals is ordinal and null-safe, so replacing null with an empty string
				// still counts as a change and raises a notification.
				if (string.Equals(s_Text, value))
					return;
				
				s_Text = value;
				OnPropertyChanged("Text");
			}
		}
		string s_Text;
		
		public string IconName
		{
			get
			{
				return iconName;
			}
			set
			{
				if (string.Equals(iconName, value))
					return;
				
				iconName = value;
				OnPropertyChanged("IconName");
			}
		}
		string iconName;
		bool isSelected;
		public ICommand ActionImageCommand
		{
			get
			{
				return actionImageCommand;
			}
			set
			{
				if (object.Equals(actionImageCommand, value))
					return;

				actionImageCommand = value;
				OnPropertyChanged("ActionImageCommand");
			}
		}
		ICommand actionImageCommand;
		public bool ButtonIsVisible
		{
			get { return buttonIsVisible; }
			set
			{
				if (buttonIsVisible == value)
					return;

				SetProperty(ref buttonIsVisible, value);
			}
		}
		bool buttonIsVisible;
		public bool DetailIsVisible
		{
			get { return detailIsVisible; }
			set
			{
				if (detailIsVisible == value)
					return;

				SetProperty(ref detailIsVisible, value);
			}
		}
		bool detailIsVisible;
		public string Detail
		{
			get { return detail; }
			set
			{
				if (string.Equals(detail, value))
					return;

				SetProperty(ref detail, value);
			}
		}
		string detail;
		public string ButtonText
		{
			get => _buttonText; 
			set {
				if (string.Equals(_buttonText, value))
					return;

				_buttonText = value;
				OnPropertyChanged("ButtonText");
			}
		}
		string _buttonText;
		public ICommand RunButtonCommand
		{
			get
			{
				return buttonClickCommand;
			}
			set
			{
				if (object.Equals(buttonClickCommand, value))
					return;

				buttonClickCommand = value;
				OnPropertyChanged("RunButtonCommand");
			}
		}
		ICommand buttonClickCommand;
		/// <summary>
		/// Text, Detail and ButtonText start as empty strings instead of null, and each of those
		/// assignments raises a notification. The numeric and bool assignments match the fields'
		/// defaults, so those setters return early.
		/// </summary>
		public SettingsItemCellViewModel()
		{
			ID = (long)0;
			IDChild = (long)0;
			NumberOfChildItems = (int)0;
			Text = "";
			Detail = "";
			DetailIsVisible = false;
			ButtonText = "";
			ButtonIsVisible = false;
			IsSelected = false;
		}
		public bool IsSelected
		{
			get { return isSelected; }
			set
			{
				if (isSelected == value)
					return;
				
				// The color getters read isSelected, so the field is set before the notifications
				// below. Raising them makes bound views re-read the three colors; otherwise rows
				// would keep their old colors after a selection change.
				isSelected = value;
				OnPropertyChanged("IsSelected");
				OnPropertyChanged("BackgroundColor");
				OnPropertyChanged("TextColor");
				OnPropertyChanged("TextColorDetail");
			}
		}
		public bool UseUnlink
		{
			get { return useUnlink; }
			set
			{
				if (useUnlink == value)
					return;

				useUnlink = value;
				OnPropertyChanged("UseUnlink");
			}
		}
		bool useUnlink;
	}
}
