/*
 * Base for list-cell view models whose colours follow the selection state. TextColor,
 * TextColorDetail and BackgroundColor are computed from isSelected in their getters, so setting
 * IsSelected raises change notifications for all of them. Their setters only store backing fields
 * that the getters do not read.
 */
using System;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.ViewModels
{
	public class BaseViewViewModelForViewCells : BaseNotify
	{
		private Color backgroundColor;
		private Color textColor;
		private Color textColorDetail;
		private bool isSelected;
		private string text;
		private string detail;

		private long id;
		public long ID {
			get {
				return id;
			}
			set {
				if (id == value) {
					return;
				}
				id = value;
				OnPropertyChanged ("ID");
			}
		}


		public bool IsSelected {
			get {
				return isSelected;
			}
			set {
				if (isSelected == value) {
					return;
				}

				isSelected = value;
				OnPropertyChanged ("TextColor");
				OnPropertyChanged ("TextColorDetail");
				OnPropertyChanged ("BackgroundColor");
				OnPropertyChanged ("IsSelected");

				// After the direct notifications, this virtual hook announces the same four
				// properties again. It gives subclasses a place to announce further properties
				// that also depend on selection.
				RunSetPropertyChangedAfterSelection ();
			}
		}

		public string Text {
			get {
				return text;
			}
			set {
				// Text is compared ignoring case, so a change that only alters letter case is not
				// stored or announced.
				if (String.Equals (text, value, StringComparison.OrdinalIgnoreCase)) {
					return;
				}
				this.SetPropertyChanged (ref text, value);
				OnPropertyChanged ("Text");
			}
		}

		public Color TextColor {
			get {
				if (!isSelected) {
					return Color.Gray;
				} else {
					// Selected cells use the customer colour; unselected ones fall back to gray
					// text and silver detail text.
					return ResourceDictionaryHelper.Instance.CustomerColor;
                }
			}
			set {
				if (Equals (textColor, value)) {
					return;
				}
				this.SetPropertyChanged (ref textColor, value);
				OnPropertyChanged ("TextColor");
			}
		}

		public string Detail {
			get {
				return detail;
			}
			set {
				if (String.Equals (detail, value, StringComparison.OrdinalIgnoreCase)) {
					return;
				}
				this.SetPropertyChanged (ref detail, value);
				OnPropertyChanged ("Detail");
			}
		}

		public Color TextColorDetail {
			get {
				if (!isSelected) {
					return Color.Silver;
				} else {
					return ResourceDictionaryHelper.Instance.CustomerColor;
                }
			}
			set {
				if (Equals (textColorDetail, value)) {
					return;
				}
				this.SetPropertyChanged (ref textColorDetail, value);
				OnPropertyChanged ("TextColorDetail");
			}
		}

		public Color BackgroundColor {
			get {
				if (!isSelected) {
					return Color.White;
				} else {
					// Selected rows take the application-wide selection colour, and unselected
					// rows are white.
					return MineNolication.SelectedListViewBackgroundColor;
				}
			}
			set {
				if (Equals (backgroundColor, value)) {
					return;
				}
				this.SetPropertyChanged (ref backgroundColor, value);
				OnPropertyChanged ("BackgroundColor");
			}
		}

		public virtual void RunSetPropertyChangedAfterSelection ()
		{
			this.SetPropertyChanged ("IsSelected");
			this.SetPropertyChanged ("BackgroundColor");
			this.SetPropertyChanged ("TextColor");
			this.SetPropertyChanged ("TextColorDetail");
		}

        public BaseViewViewModelForViewCells() { }
    }
}
