/*
 * Base page for a multi-step device configuration flow. Its constructor locks the screen through
 * the platform IUtils service and applies the customer colour. The closing routine unsubscribes
 * from the view model's "GoToPageFromModel" message, disposes the model and unlocks the screen.
 * Both the back-button path and FinishConfiguration run that routine, pop the modal page without
 * animation and send "CloseCallingPage".
 */
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Helpers;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Pages
{
	public class ManageDeviceConfigurationBaseClass : ContentPage
	{
		protected ConfigureDeviceViewModelBase model;
		private IUtils UtilForLock;

		protected enum CurrentPageConfiguration
		{
			Page1,
			Page2,
			Page3,
			Page4,
			Page5,
			Page5Retry,
			Page6,
			Page7,
			Page7Retry,
			Page8,
			Page9,
			Page10,
			Page11,
			Page12,
			PageFinal,
			PageError,
			Page13
		}

		private CurrentPageConfiguration dem;

		protected CurrentPageConfiguration CurrentPage
		{
			get { return dem; }
			set
			{
				// The setter raises PropertyChanged only when the step actually changes.
				if (dem == value){return;}
				dem = value;
				OnPropertyChanged("CurrentPage");
			}
		}

		private bool den;

		protected Boolean FinishConfigurationClicked
		{
			get { return den; }
			set
			{
				if (den == value){return;}
				den = value;
				OnPropertyChanged("FinishConfigurationClicked");
			}
		}

		public ManageDeviceConfigurationBaseClass()
		{
			FinishConfigurationClicked = false;
			UtilForLock = DependencyService.Get<IUtils>();
			UtilForLock.LockScreen(true);
			BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;
		}

		protected FormattedString PageFormattedStr;

		void OnClosingPage()
		{
			MessagingCenter.Unsubscribe<ConfigureDeviceViewModelBase, int>(this, "GoToPageFromModel");
			// DisposeAll is called on model without a null check, so a subclass must assign model
			// before the page can close.
			model.DisposeAll();
			UtilForLock.LockScreen(false);
		}

		protected void DoTasksForBackButtonTapped()
		{
			OnClosingPage();
			// Here the pop is not awaited, so "CloseCallingPage" is sent before navigation
			// completes. FinishConfiguration instead waits one second and awaits the pop.
			Navigation.PopModalAsync(false);
			MessagingCenter.Send(this, "CloseCallingPage");
		}

		protected virtual async Task FinishConfiguration()
		{
			await Task.Delay(1000);
			OnClosingPage();
			await Navigation.PopModalAsync(false);
			MessagingCenter.Send(this, "CloseCallingPage");
		}
	}
}
