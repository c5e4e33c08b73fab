/*
 * Expanded panel for a positionable curtain: an SVG slider the user drags, a percentage label
 * between Closed and Open captions, and Apply/Cancel buttons. Panning the slider stores a new
 * CurrentPossition, redraws it and marks the panel modified, and Apply sends that position to the
 * model. OnNewStatusReceived pulls the model's position back in, but it skips the refresh while
 * the panel is collapsed, and while an edit is pending unless the model reports a quick command.
 * UpdateCurtainPossition turns the 0–100 value into coordinates that it substitutes into an SVG
 * template.
 */
using System;
using Xamarin.Forms;
using Acr.UserDialogs;
using XamSvg.XamForms;
using System.Threading.Tasks;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Views
{
    public class EndpointControlCurtainView : EndpointControlBaseView 
    {
        #region Properties
        public override double ExpandedViewHeight { get { return 130; } }
        /// <summary>
        /// Curtain position in percent as shown on the slider. It is set from the model on creation
        /// and on refresh, and from pan gestures.
        /// </summary>
        int CurrentPossition;

        SolidLabelSmall lblPosition;

        SvgImage imgTracker;
        #endregion

        public EndpointControlCurtainView( Jalvabex.Mobile.Core.ViewModels. EndpointCellViewModel TheModel, int colum1WidthCenter) 
            : base(TheModel, colum1WidthCenter)
        {
        }

        protected override void DoCreation()
        {
            if (!CreationWasDone)
            {
                base.DoCreation();

                RelativeLayout relLayout = new RelativeLayout();
                relLayout.HorizontalOptions = LayoutOptions.Fill;
                relLayout.HeightRequest = ExpandedViewHeight;
                relLayout.Padding = (Thickness)0;
                
                relLayout.BackgroundColor = Color.White;

                double top = Colum1WidthCenter - 12;

                var imgTriangle = GetTriangleImage();

                relLayout.Children.Add(imgTriangle,
                    Xamarin.Forms.Constraint.Constant(top),
                    Xamarin.Forms.Constraint.Constant(0));

                // InputTransparent lets touches pass through to the gesture-aware stack around the
                // image, which handles the panning.
                imgTracker = new SvgImage() 
                { 
                    InputTransparent = true,
                    HorizontalOptions = LayoutOptions.Fill, 
                    VerticalOptions = LayoutOptions.Fill
                };


                var stackTrack = new MR.Gestures.StackLayout() { Spacing = 0, Padding = (Thickness)0};

                stackTrack.Children.Add(imgTracker);

                // The helper converts the touch x within the track's width into a position. Every
                // pan step redraws the slider and enables Apply and Cancel.
                stackTrack.Panning += (object sender, MR.Gestures.PanEventArgs e) =>
                    {
                        CurrentPossition = MainPageHelper.Dimmer_GetTrackerPossitionAfterMouseMove(e.ViewPosition.Width, e.Center.X);
                        UpdateCurtainPossition();
                        SetModified();
                    };


                var label1 = new SolidLabelSmall() { Text = StringResources.Instance.Devices.Curtain_Closed, TextColor = MineNolication.InlineColor };

                lblPosition = new SolidLabelSmall() { TextColor = MineNolication.InlineColor, HorizontalTextAlignment = TextAlignment.Center };

                var label2 = new SolidLabelSmall() { Text = StringResources.Instance.Devices.Curtain_Open, TextColor = MineNolication.InlineColor};

                // The track starts at the triangle's x and keeps the same margin on the right;
                // with top 28 on a 320-wide parent it is 264 wide.
                relLayout.Children.Add(stackTrack,
                    Xamarin.Forms.Constraint.Constant(top),
                    Xamarin.Forms.Constraint.Constant(15),
					Xamarin.Forms.Constraint.RelativeToParent((parent) => {
						return parent.Width - (top * 2);
					})
                );


                relLayout.Children.Add(label1,
                                       Xamarin.Forms.Constraint.RelativeToView(stackTrack, (parent, thetrack) => { return thetrack.X - 8; }),
                                       Xamarin.Forms.Constraint.RelativeToView(stackTrack, (parent, thetrack) => { return thetrack.Y + 35; }));

                // The percentage label is inset 3×top from each end of the track. With top 28 and
                // a 264 track it starts at track x + 84 and is 264 - 168 - 5 = 91 wide.
                relLayout.Children.Add(lblPosition,
                                       Xamarin.Forms.Constraint.RelativeToView(stackTrack, (parent, thetrack) => { return thetrack.X + top*3; }),
                                       Xamarin.Forms.Constraint.RelativeToView(label1, (parent, clos) => { return clos.Y; }),
                                       Xamarin.Forms.Constraint.RelativeToView(stackTrack, (parent, thetrack) => { return thetrack.Width - (top*6) -5; }));

                // The Open caption sits a fixed 45 pixels in from the track's right end.
                relLayout.Children.Add(label2,
                                       Xamarin.Forms.Constraint.RelativeToView(stackTrack, (parent, thetrack) => { return (thetrack.X + thetrack.Width)-45; }),
                                       Xamarin.Forms.Constraint.RelativeToView(label1, (parent, clos) => { return clos.Y; }));

                // Apply ends 10 pixels left of centre, and Cancel starts 10 pixels after Apply's
                // end. On a 320-wide parent Apply starts at x 35 and Cancel at x 160.
                relLayout.Children.Add(btnApply,
                    Xamarin.Forms.Constraint.RelativeToParent((parent) => { return parent.Width*0.5 - btnApply.WidthRequest - 10; }),
                    Xamarin.Forms.Constraint.RelativeToView(label1, (parent, clos) => { return clos.Y+35; }));

                relLayout.Children.Add(btnCancel,
                    Xamarin.Forms.Constraint.RelativeToView(btnApply, (parent, bok) => { return bok.X + btnApply.WidthRequest + 10; }),
                    Xamarin.Forms.Constraint.RelativeToView(btnApply, (parent, bok) => { return bok.Y; } )
                  );

                Content = relLayout;

                // The cast assumes the model's type helper is the curtain helper; any other type
                // throws InvalidCastException here.
                CurrentPossition = ((EndpointTypeCurtainHelper)model.EndpointTypeHelper).Position;
                UpdateCurtainPossition();
                SetNotModified();

                CreationWasDone = true;
                    
            }
        }

        /// <summary>
        /// Example: a position of 50 gives a circle x of 50×74.4/100 + 2.602 = 39.802 and a fill
        /// width of 39.4165. Both ends use fixed values; the formula would give 2.602 and 0 at 0,
        /// and 77.002 and 78.833 at 100.
        /// </summary>
        void UpdateCurtainPossition()
        {
            var imgSvg = MainPageHelper.GetCurtainSvgImgFromString();

            double future1;
            double future2;

            if (CurrentPossition == 0)
            {
                future1 = 3.7;
                future2 = 1;
            }
            else
                if (CurrentPossition == 100)
                {
                    future1 = 76;
                    future2 = 78.833;
                }
                else
                {
                    future1 = ((CurrentPossition * 74.4) / 100) + 2.602;
                    future2 = (CurrentPossition * 78.833) / 100;
                }

            // The template's placeholders are replaced as plain text, and FloatHelper formats the
            // numbers written into the SVG.
            imgSvg = imgSvg.Replace("CIRCLE_POSX", FloatHelper.DoubleToString(future1));
            imgSvg = imgSvg.Replace("TRACKER_WIDTH", FloatHelper.DoubleToString(future2));
            imgSvg = imgSvg.Replace("TRACKER_COLOR", ResourceDictionaryHelper.Instance.CustomerColorAsHex);

            // Controls are updated on the main thread, so this method can be called from any
            // thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                imgTracker.Svg = imgSvg;
                lblPosition.Text = CurrentPossition.ToString() + "%";
            });
        }

        /// <summary>
        /// With a pending edit, only the model's quick-command flag discards it, and the flag is
        /// consumed; otherwise the user's unsaved position is kept. Without an edit, a collapsed
        /// panel skips the redraw, since expanding calls this again.
        /// </summary>
        protected override void OnNewStatusReceived(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (model.QuickCommandWasExecuted)
                {
                    model.QuickCommandWasExecuted = false;
                    SetNotModified();
                }
                else
                    return;
            }
            else
                if (!IsExpanded)
                    return;
            
            CurrentPossition = ((EndpointTypeCurtainHelper)model.EndpointTypeHelper).Position;
            UpdateCurtainPossition();
            SetNotModified();
        }

        void OnTrackerChanged(object sender, ValueChangedEventArgs e)
        {
            SetModified();
        }

        /// <summary>
        /// The buttons are disabled but IsModified stays true during the await, so status updates
        /// that arrive meanwhile do not move the slider back. Convert.ToByte throws
        /// OverflowException for values outside 0–255.
        /// </summary>
        protected override async Task Apply()
        {
            SetButtonsAsDisabled();
            await model.Command_CurtainSetPosition(Convert.ToByte(CurrentPossition));
            SetNotModified();
        }

    }
}
