/*
 * Supplies the About page with its version text and two images, all set once in the constructor.
 * Each property has a private setter that raises PropertyChanged only when the value actually
 * differs, so bindings refresh only on real changes.
 */
using System;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Interfaces;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.ViewModels
{
	public class AboutViewModel : BaseViewModel
	{
		private ImageSource imgLogoSource;
		public ImageSource ImgLogoSource {
			get {
				return imgLogoSource;
			}
			private set {
				if (Equals (imgLogoSource, value)) {
					return;
				}
				imgLogoSource = value;
				OnPropertyChanged ("ImgLogoSource");
			}
		}

		private string appversion;
		public string AppVersion {
			get {
				return appversion;
			}
			private set {
				if (String.Equals (appversion, value, StringComparison.OrdinalIgnoreCase)) {
					return;
				}
				appversion = value;
				OnPropertyChanged ("AppVersion");
			}
		}

		private ImageSource imgJalvabexSource;
		public ImageSource ImgJalvabexSource {
			get {
				return imgJalvabexSource;
			}
			private set {
				if (Equals (imgJalvabexSource, value)) {
					return;
				}
				imgJalvabexSource = value;
				OnPropertyChanged ("ImgJalvabexSource");
			}
		}

		public AboutViewModel ()
		{
			// The localized Version string is a format template, and the version reported by the
			// platform's IUtils service fills its placeholder.
			AppVersion = String.Format(StringResources.Instance.AboutPage.Version, DependencyService.Get<IUtils>().GetAppVersion());

			ImgLogoSource = ImageSource.FromResource ("MineNo.Images.Logo.png");
			ImgJalvabexSource = ImageSource.FromResource ("MineNo.Images.ByJalvabex.png");

		}
	}
}
