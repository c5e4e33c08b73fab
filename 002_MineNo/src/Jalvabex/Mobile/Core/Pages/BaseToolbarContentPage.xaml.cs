/*
 * A modal page base class that stacks a toolbar, a content area, a bottom strip and a full-screen
 * popup overlay. The constructor sets the title, can switch to the confirm button, and hooks the
 * toolbar's back, forth and confirm events to virtual handlers that subclasses override. Closing
 * goes through DismissPage, which runs OnPageBeingClosed, unhooks those handlers, sends a
 * MessagingCenter notice and pops the modal without animation. The hardware back button closes an
 * open popup first and dismisses the page only when no popup is shown.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Jalvabex.Mobile.Views;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class BaseToolbarContentPage : ContentPage
    {
        /// <summary>
        /// Holds the popup currently shown; null means none is open, and at most one is kept at a
        /// time.
        /// </summary>
        private View pViewForPopUp;

		public BaseToolbarContentPage(string title, bool showConfirmButton)
        {
			InitializeComponent ();

			BackgroundColor = Color.White;
            toolBar.SetToolbarTitle(title);

            if (showConfirmButton)
            {
                toolBar.SwitchToConfirmButton();
            }
			toolBar.OnBackToolbarButtonClicked += OnToolbarBackButtonClicked;
            toolBar.OnForthToolbarButtonClicked += OnToolbarForthButtonClicked;
            toolBar.OnConfirmToolbarButtonClicked += OnToolbarConfirmButtonClicked;
        }

        /// <summary>
        /// Skips any event that already has a subscriber, so a handler is not attached twice;
        /// useful after DismissPage has removed them.
        /// </summary>
        protected void BindToolbarEvents()
        {
            if (toolBar.OnBackToolbarButtonClicked == null)
                toolBar.OnBackToolbarButtonClicked += OnToolbarBackButtonClicked;

            if (toolBar.OnForthToolbarButtonClicked == null)
                toolBar.OnForthToolbarButtonClicked += OnToolbarForthButtonClicked;

            if (toolBar.OnConfirmToolbarButtonClicked == null)
                toolBar.OnConfirmToolbarButtonClicked += OnToolbarConfirmButtonClicked;

        }
        protected double TopToolbarHeight
        {
            get{ return toolBar.HeightRequest; }
        }

        protected void SetContentLayer(View view, LayoutOptions verticalLayoutOption)
        {
			// Clearing first means the content area holds only the view passed in.
			lyContent.Children.Clear ();
			lyContent.VerticalOptions = verticalLayoutOption;
			lyContent.Children.Add(view);
        }

        /// <summary>
        /// Adds without clearing, so repeated calls stack views in the bottom layout, unlike
        /// SetContentLayer.
        /// </summary>
        protected void SetBottomLayer(View view, double height)
        {
            lyBottom.HeightRequest = height;
			lyBottom.Children.Add(view);
        }

        protected void SetBottomLayer(View view, Color backgroundColor, double height)
        {
            lyBottom.HeightRequest = height;
            lyBottom.BackgroundColor = backgroundColor;
			lyBottom.Children.Add(view);
        }

        protected void SetBottomLayerVisibility(bool isVisible)
        {
            lyBottom.IsVisible = isVisible;   
        }

        public void ShowPopUpFullScreen(View popup)
        {
            // A call while a popup is shown is ignored; HidePopUp must run before another popup
            // can appear.
            if (pViewForPopUp == null)
            {
                pViewForPopUp = popup;
                // Proportional bounds of 0,0,1,1 with all flags stretch the popup over the whole
                // container.
                lyMainPopUpContainer.Children.Add(pViewForPopUp, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
                lyMainPopUpContainer.ForceLayout();
            }
        }

        public void HidePopUp()
        {
            if (pViewForPopUp != null)
            {
                lyMainPopUpContainer.Children.Remove(pViewForPopUp);
                pViewForPopUp = null;

                lyMainPopUpContainer.ForceLayout();
            }
        }

        protected virtual void OnPageBeingClosed()
        {     
        }

        protected async Task DismissPage()
        {
            OnPageBeingClosed();
            // Removing the handlers here stops toolbar taps from reaching this page after it
            // leaves the modal stack.
            toolBar.OnBackToolbarButtonClicked -= OnToolbarBackButtonClicked;
            toolBar.OnForthToolbarButtonClicked -= OnToolbarForthButtonClicked;
            toolBar.OnConfirmToolbarButtonClicked -= OnToolbarConfirmButtonClicked;

			// The sender is this page, so subscribers can filter on BaseToolbarContentPage.
			MessagingCenter.Send(this, "BaseToolbarContentPage.DismissPage");
			await Navigation.PopModalAsync(false);
        }

        protected virtual async void OnToolbarBackButtonClicked(object sender, EventArgs args)
        {
			await DismissPage ();
        }

        protected virtual async void OnToolbarConfirmButtonClicked(object sender, EventArgs args)
        {
			// Confirm only runs the closing hook and does not pop the page; an override must call
			// DismissPage to close it.
			OnPageBeingClosed ();
			await Task.Delay (0);
        }

        protected virtual async void OnToolbarForthButtonClicked(object sender, EventArgs args)
        {
			await Task.Delay (0);
        }

        protected void ShowConfirmButton()
        {
            toolBar.SwitchToConfirmButton();
        }

        protected void ShowForthButton()
        {
            toolBar.SwitchToForthButton();
        }

        protected void HideRightButton()
        {
            toolBar.HideRightButton();
        }

        protected void HideAllButtons()
        {
            toolBar.HideAllButtons();
        }
        /// <summary>
        /// Returning true blocks the platform's default back navigation; closing happens through
        /// DismissPage, queued on the main thread.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (pViewForPopUp != null)
            {
                HidePopUp();
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () => await DismissPage());
            }
            return true;
        }
    }
}
