/*
 * Base for the expandable control panels shown under an endpoint cell. It holds the cell's view
 * model, builds a shared Apply/Cancel button pair and tracks whether the user has pending edits.
 * Show calls the subclass's DoCreation until one has finished, sizes the view to
 * ExpandedViewHeight and sets IsExpanded, which resets the modified state and asks the subclass to
 * refresh from the model. Subclasses call SetModified when the user changes a value, and call
 * SetNotModified or SetButtonsAsDisabled as commands go out; these switch both buttons between
 * enabled at full opacity and disabled at half opacity.
 */
using System;
using Xamarin.Forms;
using Acr.UserDialogs;
using Jalvabex.Mobile.Core.Controls;
using XamSvg.XamForms;
using System.Threading.Tasks;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Views
{
    public abstract class EndpointControlBaseView : ContentView 
    {
        #region Properties
        private bool isExpanded;

        /// <summary>
        /// Horizontal pixel offset of the first column's centre. The curtain subclasses place the
        /// pointer triangle at this value minus 12, so 40 puts it at x 28.
        /// </summary>
        private int _colum1WidthCenter;

        protected int Colum1WidthCenter
        {
            get { return _colum1WidthCenter; }
            private set
            {
                if (_colum1WidthCenter == value)
                    return;

                _colum1WidthCenter = value;
                OnPropertyChanged("Colum1WidthCenter");
            }
        }

        public abstract double ExpandedViewHeight { get; }
        protected Core.ViewModels.EndpointCellViewModel model;
        bool _isModified;
        /// <summary>
        /// True from a user edit (SetModified) until the next SetNotModified. Subclasses read it to
        /// decide whether an incoming status may overwrite what the user is editing.
        /// </summary>
        protected bool IsModified
        { 
            get { return _isModified; }
            private set
            {
                if (_isModified == value)
                    return;
                
                _isModified = value;
                OnPropertyChanged("IsModified");
            }
        }
        #endregion

        #region ExpandMethods

        bool _creationWasDone;

        /// <summary>
        /// Subclasses set this at the end of their DoCreation, and Show checks it so the layout is
        /// built only once per view instance.
        /// </summary>
        protected bool CreationWasDone
        {
            get { return _creationWasDone; }
            set
            {
                if (_creationWasDone == value)
                    return;

                _creationWasDone = value;
                OnPropertyChanged("CreationWasDone");
            }
        }

        /// <summary>
        /// Refresh hook. DoCreation hands it to the model, and the base also calls it with null
        /// arguments on expand and on Cancel, so implementations must not rely on sender or e.
        /// </summary>
        protected abstract void OnNewStatusReceived(object sender, EventArgs e);
        #endregion

        #region Expandable

        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set
            {
                if (this.isExpanded == value)
                    return;

                this.isExpanded = value;
                OnPropertyChanged("IsExpanded");

                // Any change of expansion discards pending edits, so a reopened panel starts with
                // Apply and Cancel disabled.
                SetNotModified();

                if (value)
                {
                    // Only when expanding: pull the current model state into the controls.
                    OnNewStatusReceived(null, null);
                }
            }
        }

        public EndpointControlBaseView( Core.ViewModels.EndpointCellViewModel TheModel, int colum1WidthCenter) 
        {
            model = TheModel;

            Colum1WidthCenter = colum1WidthCenter;
            isExpanded = false;
            IsModified = false;
        }


        protected SolidButtonDefault btnApply;
        protected SolidButtonAlternative btnCancel;

        /// <summary>
        /// Creates both buttons disabled at half opacity and routes their clicks to Apply and
        /// Cancel, but does not add them to a layout; placement is left to the subclass. Overrides
        /// must call it before they touch btnApply or btnCancel.
        /// </summary>
        protected virtual void DoCreation()
        {
            btnApply = new SolidButtonDefault()
            {
                Text              = Jalvabex.Mobile.Localization.StringResources.Instance.Common.Apply,
                HeightRequest     = 37,
                WidthRequest    = 115,
                IsEnabled         = false,
                Opacity           = 0.5
            };

            btnApply.Clicked += async (object sender, EventArgs e) =>
            {
                await Apply();
            };

            btnCancel = new SolidButtonAlternative()
            {
                Text              = Jalvabex.Mobile.Localization.StringResources.Instance.Common.Cancel,
                HeightRequest     = 37,
                WidthRequest    = 115,
                IsEnabled         = false,
                Opacity           = 0.5
            };

            btnCancel.Clicked += (object sender, EventArgs e) =>
            {
                Cancel();
            };

            // Lets model status changes reach this view's refresh handler.
            model.OnNewStatusReceived = OnNewStatusReceived;
        }


        /// <summary>
        /// DoCreation has to run before IsExpanded is set, because expanding calls
        /// OnNewStatusReceived, which in subclasses reads controls built there.
        /// </summary>
        public void Show()
        {
            if (!CreationWasDone)
            {
                DoCreation();
            }

            HeightRequest = ExpandedViewHeight;
            IsVisible = true;
            IsExpanded = true;
        }

        /// <summary>
        /// Writes the backing field directly, so collapsing raises no IsExpanded change
        /// notification and leaves the modified state and the buttons as they were.
        /// </summary>
        public void Hide()
        {
            HeightRequest = 0;
            IsVisible = false;
            isExpanded = false;
        }
        /// <summary>
        /// The default completes at once without doing anything; subclasses that send a command
        /// override it.
        /// </summary>
        protected virtual async Task Apply()
        {
            await Task.Delay(0);
        }

        /// <summary>
        /// Drops the user's edit and re-reads the model state. Because IsModified is now false,
        /// subclasses that skip refreshes while modified will redraw.
        /// </summary>
        protected virtual void Cancel()
        {
            SetNotModified();
            OnNewStatusReceived(null, null);
        }

        /// <summary>
        /// Clears the model's QuickCommandWasExecuted flag, so a later status update can tell a new
        /// quick command apart from this edit. The buttons are used without null checks, so this
        /// may only be called after DoCreation.
        /// </summary>
        protected void SetModified()
        {
            if ( model != null)
                model.QuickCommandWasExecuted = false;

            IsModified = true;
            btnApply.IsEnabled = true;
            btnCancel.IsEnabled = true;
            btnApply.Opacity = 1.0;
            btnCancel.Opacity = 1.0;
        }

        /// <summary>
        /// The null checks matter because a subclass may never create the buttons, and IsExpanded
        /// calls this regardless.
        /// </summary>
        protected void SetNotModified()
        {
            IsModified = false; 
            if ( btnApply != null)
            {
                btnApply.IsEnabled = false; 
                btnApply.Opacity = 0.5;
            }

            if (btnCancel != null)
            {
                btnCancel.IsEnabled = false;
                btnCancel.Opacity = 0.5;
            }
        }

        /// <summary>
        /// Disables both buttons but leaves IsModified true, so while a command is in flight the
        /// pending-edit state still blocks refreshes in subclasses that check it.
        /// </summary>
        protected void SetButtonsAsDisabled()
        {
            btnApply.IsEnabled = false; 
            btnCancel.IsEnabled = false;
            btnApply.Opacity = 0.5;
            btnCancel.Opacity = 0.5;
        }

        /// <summary>
        /// Builds the small pointer arrow at the top of each panel. The colour map recolours the
        /// SVG's pure green to the selected-endpoint colour.
        /// </summary>
        protected SvgImage GetTriangleImage()
        {
            var imgTriangle = new SvgImage() { Svg = "res:Images.Devices.Triangle.svg" };
            imgTriangle.WidthRequest = 20;
            imgTriangle.HeightRequest = 10;
            imgTriangle.IsEnabled = false;
             imgTriangle.ColorMapping = "00FF00=" + ResourceDictionaryHelper.Instance.EndpointSelectedColorAsHex;
            return imgTriangle;
        }
        #endregion
    }
}
