/*
 * Base page for modal screens that runs a one-time Initialize hook on first appearance. It routes
 * the toolbar back, confirm and forth buttons, plus the hardware back key, through overridable
 * hooks. Back and confirm each await their hook and then close the page only if CanClosePage is
 * true, so a subclass can keep the page open by clearing the flag inside the hook. Closing calls
 * DeInitialize and pops the modal stack without animation.
 */
#pragma warning disable
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

using Jalvabex.Mobile;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Views;


namespace Jalvabex.Mobile.Core.Pages
    {
    public class MainBaseContentPage : ContentPage
        {
        #region Localized Fields

        /// <summary>
        /// Guards Initialize, so a page that appears more than once runs it only the first time.
        /// </summary>
        private bool HasBeenInitialized;

        private bool canClosePage = false;

        #endregion

        #region Properties

        protected bool CanClosePage
            { 
            get
                {
                return this.canClosePage;
                }
            set
                {
                // Only real changes raise PropertyChanged, so repeated sets don't notify bindings.
                if(this.canClosePage == value)
                    {
                    return;
                    }
                this.canClosePage = value;
                this.OnPropertyChanged("CanClosePage");                
                }
            }

        #endregion

        #region Constructors

		public MainBaseContentPage() : base()
			{
            this.HasBeenInitialized = false;
            }

        #endregion

        #region Destructor

        ~MainBaseContentPage()
            {
            }

        #endregion

        #region Overrides

        protected override void OnAppearing()
            {
            if (!this.HasBeenInitialized)
                {
                this.Initialize();
                // The flag is set after Initialize returns, so if Initialize throws, the next
                // appearance tries again.
                this.HasBeenInitialized = true;
                }

            base.OnAppearing();
            }

        #endregion

        #region Virtuals

        protected virtual void Initialize()
            {
            // Specific Initializations
            }

        protected virtual void DeInitialize()
            {
            // Specific DeInitializations
            }


        /// <summary>
        /// Any exception from DeInitialize or the pop is swallowed; if DeInitialize throws, the pop
        /// is skipped and the page stays.
        /// </summary>
        protected async Task CloseThisPage()
            {
            try
                {
                this.CanClosePage = true;
                this.DeInitialize();
                // PopModalAsync removes the top modal page, here with animation turned off.
                await this.Navigation.PopModalAsync(false);
                }
            catch (Exception)
                {
                }
            }

        /// <summary>
        /// The default cancel hook allows closing; an override that sets CanClosePage to false
        /// keeps the page open.
        /// </summary>
        protected virtual async Task PageBeingClosedByCancel()
            {
            this.CanClosePage = true;
            // Task.Delay(0) completes at once and only gives the async method something to await.
            await Task.Delay(0);
            }

        protected async void OnToolbarBackButtonClicked(object sender, EventArgs e)
            {
            await this.PageBeingClosedByCancel();

            if(this.CanClosePage)
                {
                await this.CloseThisPage();
                }
            }

        /// <summary>
        /// Returning true suppresses the default back behavior; the async handler is not awaited,
        /// so closing can finish after this returns.
        /// </summary>
        protected override bool OnBackButtonPressed()
            {
            this.OnToolbarBackButtonClicked(this, EventArgs.Empty);

            return true;
            }

        /// <summary>
        /// Unlike the cancel hook, this default leaves CanClosePage unchanged, so confirm closes
        /// only if the flag is already true.
        /// </summary>
        protected virtual async Task PageBeingClosedByConfirm()
            {
            await Task.Delay(0);
            }

        protected async void OnToolbarConfirmButtonClicked(object sender, EventArgs e)
            {
            await this.PageBeingClosedByConfirm();

            if(this.CanClosePage)
                {
                await this.CloseThisPage();
                }
            }

        protected virtual async Task PageBeingChangedByForth()
            {
            await Task.Delay(0);
            }


        /// <summary>
        /// Forth only runs its hook and never closes the page.
        /// </summary>
        protected async void OnToolbarForthButtonClicked(object sender, EventArgs e)
            {
            await this.PageBeingChangedByForth();
            }

        #endregion

        #region Toolbar Events

        protected void BindEventsToToolbar(ToolbarView toolbar)
            {
            toolbar.OnBackToolbarButtonClicked += OnToolbarBackButtonClicked;
            toolbar.OnConfirmToolbarButtonClicked += OnToolbarConfirmButtonClicked;
            toolbar.OnForthToolbarButtonClicked += OnToolbarForthButtonClicked;
            }

        /// <summary>
        /// Pass the same toolbar that was given to BindEventsToToolbar, so the handlers attached
        /// there are removed.
        /// </summary>
        protected void UnBindEventsToToolbar(ToolbarView toolbar)
            {
            toolbar.OnBackToolbarButtonClicked -= OnToolbarBackButtonClicked;
            toolbar.OnConfirmToolbarButtonClicked -= OnToolbarConfirmButtonClicked;
            toolbar.OnForthToolbarButtonClicked -= OnToolbarForthButtonClicked;
            }

        #endregion

        }
    }
