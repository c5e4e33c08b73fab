/*
 * Lets the user pick a curtain position from 0 to 100 for one endpoint in a scene, by dragging
 * across a track drawn as an SVG. Each pan gesture turns the finger position into a percentage via
 * MainPageHelper. UpdateCurtainPossition then rebuilds the SVG from a template and shows the value
 * under the track. InitGUIFromEndpointValues must run before the page is used: it wires the
 * toolbar and loads the endpoint's stored position. Confirm writes the chosen position into the
 * scene view model as a byte and then goes back.
 */
using System;
using Xamarin.Forms;

using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Views;
using XamSvg.XamForms;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class ManageSceneEndpointCurtainPage : BaseToolbarContentPage
    {
        private ScenesViewModel pmodel;
        private EndpointTypeCurtainHelper pCurtainHelper;
        InformationView InfoView;
        private SvgImage imgTracker;
        private SolidLabelSmall lblPosition;
        /// <summary>
        /// Percentage picked on the track. It is set by panning or from the endpoint, and read on
        /// confirm.
        /// </summary>
        private int CurrentPossition = 0;

        public ManageSceneEndpointCurtainPage(ScenesViewModel model)
          : base(StringResources.Instance.Common.Device, true)
        {
            this.InitializeComponent();

            this.BindingContext = this.pmodel = model;
            // Read again in InitGUIFromEndpointValues, so the helper in use is the one current
            // when the page is shown.
            this.pCurtainHelper = this.pmodel.EndpointHelper as EndpointTypeCurtainHelper;

            RelativeLayout relativeLayout = new RelativeLayout()
            {
                Padding = 0,
                HorizontalOptions = LayoutOptions.Fill
            };

            // Nominal track width in points. The track is centred on it, and its width is this
            // value minus 10.
            int widthForLayout = 320;

            // InputTransparent lets touches fall through to the gesture-aware stack layout, so
            // panning events reach layout1.
            imgTracker = new SvgImage()
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                InputTransparent = true
            };
            MR.Gestures.StackLayout layout1 = new MR.Gestures.StackLayout()
            {
                Padding = 0,
                Spacing = 0,
                Children = { imgTracker }
            };

            layout1.Panning += (sender, e) =>
            {
                // The panned point's X, taken against the view width, becomes a position. The
                // redraw happens at once on each pan event.
                this.CurrentPossition = MainPageHelper.Dimmer_GetTrackerPossitionAfterMouseMove(e.ViewPosition.Width, e.Center.X);
                this.UpdateCurtainPossition();
            };

            SolidLabelSmall lblClosed = new SolidLabelSmall()
            {
                Text = StringResources.Instance.Devices.Curtain_Closed,
                TextColor = MineNolication.InlineColor
            };
            lblPosition = new SolidLabelSmall()
            {
                TextColor = MineNolication.InlineColor,
                HorizontalTextAlignment = TextAlignment.Center,
            };

            SolidLabelSmall lblOpen = new SolidLabelSmall()
            {
                Text = StringResources.Instance.Devices.Curtain_Open,
                TextColor = MineNolication.InlineColor
            };

            relativeLayout.Children.Add(layout1,
                                        Constraint.RelativeToParent((parent) => {
                                            // Centres the track with a 5-point shift. For example,
                                            // a 400-wide parent gives 200 - 160 + 5 = 45.
                                            return (parent.Width * 0.5) - (widthForLayout * 0.5) + 5;
                                        }),
                                        Constraint.Constant(30),
                                        Constraint.Constant(widthForLayout-10));


            // Lies just below the track's left end. The position and Open labels take their Y from
            // this label, so all three sit on one row.
            relativeLayout.Children.Add(lblClosed,
                                       Constraint.RelativeToView(layout1, (parent, thetrack) => { return thetrack.X  -3; }),
                                       Constraint.RelativeToView(layout1, (parent, thetrack) => { return thetrack.Y + 35; })
                                      );

            relativeLayout.Children.Add(lblPosition,
                                       Constraint.RelativeToView(layout1, (parent, thetrack) => { return thetrack.X + 3; }),
                                       Constraint.RelativeToView(lblClosed, (parent, clos) => { return clos.Y; }),
                                       Constraint.RelativeToView(layout1, (parent, thetrack) => { return thetrack.Width -5 ; })
                                      );


           
            // Ends 50 points before the track's right edge, so the Open text sits roughly under
            // its right end.
            relativeLayout.Children.Add(lblOpen,
                                       Constraint.RelativeToView(layout1, (parent, thetrack) => { return thetrack.X + thetrack.Width - 50; }),
                                       Constraint.RelativeToView(lblClosed, (parent, clos) => { return clos.Y; })
            );

            // Shows the bound Value as "N%". UpdateCurtainPossition also sets Text directly, which
            // replaces this one-way binding.
            lblPosition.SetBinding(Label.TextProperty, new Binding("Value", BindingMode.OneWay, null, null, "{0}%"));

            this.InfoView = new InformationView();
            this.InfoView.SetText(StringResources.Instance.ScenesPage.ConfigureEndpointForScene);
            this.SetBottomLayer(this.InfoView, this.InfoView.HeightRequest);
            this.SetContentLayer(relativeLayout, LayoutOptions.FillAndExpand);

        }

        /// <summary>
        /// Fills the template's placeholders with the positions of the left and right shapes in
        /// percent, picked from CurrentPossition.
        /// </summary>
        private void UpdateCurtainPossition()
        {
            string svg = MainPageHelper.GetCurtainSvgImgFromString();

            double percentLeftSide;
            double percentRightSide;

            

            // The end points use fixed values rather than the formula. At 0 the formula would give
            // 2.602 and 0, but these set 3.7 and 1.
            if (CurrentPossition == 0)
            {
                percentLeftSide = 3.7;
                percentRightSide = 1;
            }
            else if (CurrentPossition == 100)
            {
                percentLeftSide = 76;
                percentRightSide = 78.833;
            }
            else
            {
                

                // Linear between the ends. For example, 50 gives 50*74.4/100 + 2.602 = 39.802 on
                // the left and 39.4165 on the right.
                percentLeftSide = CurrentPossition * 74.4 / 100 + 2.602;
                percentRightSide = CurrentPossition * 78.833 / 100;
                                

            }


            //situation at position 0   - left side 3.7  - right side 1
            //situation at position 100 -  left side 76  - right side 78.833 


            svg = svg.Replace("CIRCLE_POSX", FloatHelper.DoubleToString(percentLeftSide));
            // Numbers go through FloatHelper instead of ToString, so the SVG text keeps a
            // consistent decimal format.
            svg = svg.Replace("TRACKER_WIDTH", FloatHelper.DoubleToString(percentRightSide));
            svg = svg.Replace("TRACKER_COLOR", ResourceDictionaryHelper.Instance.CustomerColorAsHex);


            // Pan events may not come on the UI thread, so the SVG and the label are only changed
            // on the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                this.imgTracker.Svg = svg;
                lblPosition.Text = CurrentPossition.ToString() + "%";
            });

        }



        /// <summary>
        /// Also called to reset the page. The helper is fetched again, and its stored Position is
        /// drawn at once.
        /// </summary>
        public void InitGUIFromEndpointValues()
        {
            this.BindToolbarEvents();

            this.pCurtainHelper = this.pmodel.EndpointHelper as EndpointTypeCurtainHelper;
            this.CurrentPossition = this.pCurtainHelper.Position;

            this.UpdateCurtainPossition();

        }


        public void ReloadSvgImages()
        {

        }

        protected override async void OnToolbarConfirmButtonClicked(object sender, EventArgs args)
        {
            // Convert.ToByte throws OverflowException outside 0–255. Positions set by this page
            // stay within 0–100.
            var location = Convert.ToByte(this.CurrentPossition);
            this.pmodel.StoreSceneChangesForCurtain(this.pCurtainHelper.EndpointID, location);

            // After storing, leaves through the back handler, so confirm both saves and closes the
            // page.
            base.OnToolbarBackButtonClicked(sender, args);
        }
    }
}
