/*
 * Cell view model for a row with a tappable icon. CmdPrivateImgClicked swaps the icon to the
 * selected colour mapping for a moment, forwards the ID to the externally supplied CmdImgClicked,
 * then restores the mapping. While this runs, CanRunCommand is false, so the command reports that
 * it cannot execute and repeated taps are blocked.
 */
using System;
using System.Threading.Tasks;
using Jalvabex.Mobile.Helpers;
using Xamarin.Forms;

namespace Jalvabex.Mobile.ViewModels
{
	public class TextWithRightClickeableIconCellViewModel : BaseCellViewModel
	{
		string mIconName;
		string mIconColorMapping;
		string mIconColorMappingSelected;
		Xamarin.Forms.Command mCmdImgClicked;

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
			set
			{
				if (String.Equals(mIconColorMapping, value, StringComparison.CurrentCulture)) return;
				mIconColorMapping = value;
				OnPropertyChanged(nameof(IconColorMapping));
			}
		}
		public string IconColorMappingSelected
		{
			get => mIconColorMappingSelected;
			set
			{
				if (String.Equals(mIconColorMappingSelected, value, StringComparison.CurrentCulture)) return;
				mIconColorMappingSelected = value;
				OnPropertyChanged(nameof(IconColorMappingSelected));
			}
		}
		public Xamarin.Forms.Command CmdImgClicked
		{
			get => mCmdImgClicked;
			set
			{
				if (mCmdImgClicked == value) return;
				mCmdImgClicked = value;
				OnPropertyChanged(nameof(CmdImgClicked));
			}
		}

		Xamarin.Forms.Command pCmdPrivateImgClicked;

		/// <summary>
		/// Gate read by the private command's CanExecute; it is false while a tap is being handled.
		/// </summary>
		bool CanRunCommand { get; set; }
		bool CanRunCmd()
		{
			return CanRunCommand;
		}

		public Command CmdPrivateImgClicked
		{
			get
			{
				// The command is created on first read and cached, so every read returns the same
				// instance and shares the same gate.
				return pCmdPrivateImgClicked
			    ?? (pCmdPrivateImgClicked = new Command<long>(async (ID) =>
				{
					CanRunCommand = false;
					// ChangeCanExecute makes bound controls query CanRunCmd again and pick up the
					// false value.
					pCmdPrivateImgClicked.ChangeCanExecute();

					var Aux = IconColorMapping;
					IconColorMapping = IconColorMappingSelected;
					// The short delay lets the selected colour show before the forwarded command
					// runs.
					await Task.Delay(20);
					try
					{
						// The parameter must be a long because this is a Command<long>. If
						// CmdImgClicked is null, only the colour flash happens.
						CmdImgClicked?.Execute(ID);
					} finally
					{
						IconColorMapping = Aux;
						CanRunCommand = true;
						pCmdPrivateImgClicked.ChangeCanExecute();
					}
				}, (ID) => CanRunCmd()));
			}
		}

		public TextWithRightClickeableIconCellViewModel()
		{
			IconColorMapping = "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
			IconColorMappingSelected = "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex;
			// Allows the first tap, since the auto-property would otherwise start as false.
			CanRunCommand = true;
		}
	}
}
