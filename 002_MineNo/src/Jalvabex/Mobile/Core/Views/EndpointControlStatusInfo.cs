/*
 * Expanded panel with two image buttons, Usage and State, and a hint label, stacked under the
 * pointer triangle. It does not call the base DoCreation, so it has no Apply/Cancel buttons and
 * does not assign the model's status callback. SetNotModified tolerates the missing buttons when
 * IsExpanded changes. The panel shows no model state, so OnNewStatusReceived is empty.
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

namespace Jalvabex.Mobile.Core.Views
{
    public class EndpointControlStatusInfo : EndpointControlBaseView 
    {

        public override double ExpandedViewHeight { get { return 95; } }

        public EndpointControlStatusInfo( Core.ViewModels.EndpointCellViewModel TheModel, int colum1WidthCenter) 
            : base(TheModel, colum1WidthCenter)
        {
        }

        protected override void OnNewStatusReceived(object sender, EventArgs e)
        {
        }

        protected override void DoCreation()
        {
            if (!CreationWasDone)
            {
                var imgTriangle = GetTriangleImage();
                imgTriangle.HorizontalOptions = LayoutOptions.Start;
                imgTriangle.VerticalOptions = LayoutOptions.Start;

                // Both buttons share the same 46-pixel size and the same colour map, which turns
                // red to white and green to gray.
                var ImgUsageBtn = new SolidImageButton("Usage.svg", 
                    Localization.StringResources.Instance.DevicesPage.Usage, 
                    OnUsageClicked, 46, true, 
                    "#FF0000=#FFFFFF;#00FF00=#969696","");

                var ImgAlarmBtn = new SolidImageButton("State.svg", 
                    Localization.StringResources.Instance.DevicesPage.State, 
                    OnAlarmClicked, 46, true, 
                    "#FF0000=#FFFFFF;#00FF00=#969696", "");

                ImgUsageBtn.HorizontalOptions = LayoutOptions.Center;
                ImgAlarmBtn.HorizontalOptions = LayoutOptions.Center;

                var stackImg = new StackLayout()
                {
                    Padding = (Thickness)0,
                    Spacing = 10,
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };

                stackImg.Children.Add(ImgUsageBtn);
                stackImg.Children.Add(ImgAlarmBtn);

                var lblHint = new SolidLabelMicro()
                {
                    TextColor = MineNolication.GrayColorForLabels
                };

                // The hint text is set only when the endpoint's type helper reports at least one
                // message; otherwise the label stays empty.
                if (model.EndpointTypeHelper.GetMessages().Length > 0)
                    lblHint.Text = StringResources.Instance.DevicesPage.TapOnStateForThisDevice;

                // The left padding places the stack 10 pixels to the left of the first column's
                // centre.
                var stackLayout = new StackLayout()
                {
                    Spacing = 0,
                    Padding = new Thickness(Colum1WidthCenter-10, 0, 10, 0),
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                    BackgroundColor = Color.White
                };

                stackLayout.Children.Add(imgTriangle);
                stackLayout.Children.Add(stackImg);
                stackLayout.Children.Add(lblHint);

                // These offsets pull the buttons up and left toward the triangle and push the hint
                // down. Translation does not change the space the stack reserves for them.
                stackImg.TranslationX = -10;
                stackImg.TranslationY = -8;

                lblHint.TranslationY = 12;

                Content = stackLayout;

                CreationWasDone = true;

            }
        }

        /// <summary>
        /// Keeps the button selected while the message dialog is awaited, then unselects it.
        /// </summary>
        async void OnUsageClicked(object sender, EventArgs e)
        {
            (sender as SolidImageButton).Select();
            await Core.Utilities.UserDialogsHelper.MessageDialog("OnUsageClicked", "");
            (sender as SolidImageButton).Unselect();
        }

        async void OnAlarmClicked(object sender, EventArgs e)
        {
            (sender as SolidImageButton).Select();
            await Core.Utilities.UserDialogsHelper.MessageDialog("OnAlarmClicked", "");
            (sender as SolidImageButton).Unselect();
        }



    }
}
