/*
 * Expanded panel for a Somfy-style curtain endpoint that sends commands the moment a button is
 * tapped, with no Apply/Cancel step. DoCreation builds a white RelativeLayout holding the pointer
 * triangle and four 55-pixel SVG buttons placed symmetrically around the centre. Each button
 * carries its SVG file name in ClassId. OnSomfyBtnClicked uses that name to pick a model command
 * and tints the button with the pressed colour map for as long as the command is awaited.
 */
using System;
using Xamarin.Forms;
using Acr.UserDialogs;
using XamSvg.XamForms;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Views
{
    public class EndpointControlCurtainSMY4210View : EndpointControlBaseView 
    {
        /// <summary>
        /// Colour maps for the button SVGs. Blue becomes white when idle or the light customer
        /// colour when pressed, and green becomes the customer colour in both.
        /// </summary>
        string ColorMappingStr;
        string ColorMappingSelectedStr;

        public override double ExpandedViewHeight { get { return 115; } }

        public EndpointControlCurtainSMY4210View( Jalvabex.Mobile.Core.ViewModels. EndpointCellViewModel TheModel, int colum1WidthCenter) 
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

                // Both maps must be filled before CreateSomfyButton runs, because each button
                // takes ColorMappingStr when it is created.
                ColorMappingStr = "#0000FF=#FFFFFF;#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
                ColorMappingSelectedStr = "#0000FF=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex+";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
                SvgImage btnUp = CreateSomfyButton("SomfyUp.svg");
                SvgImage btnStop = CreateSomfyButton("SomfyStop.svg");
                SvgImage btnDown = CreateSomfyButton("SomfyDown.svg");
                SvgImage btnMy = CreateSomfyButton("SomfyMy.svg");

                int marginTop = 30;

                // Stop's right edge sits 5 pixels left of centre. On a 320-wide parent Stop is at
                // x 100 (160 - 55 - 5), and Up follows at 100 - 55 - 10 = 35.
                relLayout.Children.Add(btnStop, 
                    Xamarin.Forms.Constraint.RelativeToParent((parent) => 
                        {
                            return parent.Width * 0.5 - btnStop.WidthRequest - 5; 
                        }),
                    Xamarin.Forms.Constraint.Constant(marginTop));

                relLayout.Children.Add(btnUp, 
                    Xamarin.Forms.Constraint.RelativeToView(btnStop, (parent, stop) => { return stop.X - btnUp.WidthRequest - 10; }),
                    Xamarin.Forms.Constraint.Constant(marginTop));

                // Down starts 5 pixels right of centre (x 165 at width 320), and My sits at 165 +
                // 55 + 10 = 230, mirroring the left pair with 10-pixel gaps.
                relLayout.Children.Add(btnDown, 
                    Xamarin.Forms.Constraint.RelativeToParent((parent) => 
                        {
                            return parent.Width*0.5 + 5; 
                        }),
                    Xamarin.Forms.Constraint.Constant(marginTop));

                relLayout.Children.Add(btnMy, 
                    Xamarin.Forms.Constraint.RelativeToView(btnDown, (parent, down) => { return down.X + btnMy.WidthRequest + 10; }),
                    Xamarin.Forms.Constraint.Constant(marginTop));

                Content = relLayout;

                // The base created the Apply/Cancel buttons but they are never added to this
                // layout; this call only resets their state and the modified flag.
                SetNotModified();

                CreationWasDone = true;
                    
            }
        }

        /// <summary>
        /// Dispatches on the file name: Up sets position 100, Down sets 0, My sets 50 and Stop
        /// halts motion; any other ClassId sends nothing. The button keeps the pressed colours
        /// until the awaited command returns.
        /// </summary>
        async void OnSomfyBtnClicked(object sender, EventArgs e)
        {
            var img = sender as SvgImage;
            img.ColorMapping = ColorMappingSelectedStr;

            switch ( img.ClassId)
            {
                case "SomfyUp.svg":
                    await model.Command_CurtainSetPosition(100);
                    break;
                case "SomfyStop.svg":
                    await model.Command_CurtainStop();
                    break;
                case "SomfyDown.svg":
                    await model.Command_CurtainSetPosition(0);
                    break;
                case "SomfyMy.svg":
                    await model.Command_CurtainSetPosition(50);
                    break;
            }
            img.ColorMapping = ColorMappingStr;

        }

        SvgImage CreateSomfyButton( string buttonName)
        {
            SvgImage btn = new SvgImage();
            btn.WidthRequest = 55;
            btn.HeightRequest = 55;
            btn.ColorMapping = ColorMappingStr;

            btn.Svg = "res:Images.Devices." + buttonName;
            btn.ClassId = buttonName;
            btn.Clicked += OnSomfyBtnClicked;

            return btn;
        }
        /// <summary>
        /// Nothing to refresh, because these buttons show no model state.
        /// </summary>
        protected override void OnNewStatusReceived(object sender, EventArgs e)
        {
        }

    }
}
