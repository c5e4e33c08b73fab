/*
 * Shows a fixed silver panel labelled "Unknown device" for an endpoint, sized to the expanded
 * height, and leaves it unchanged when status updates arrive.
 */
using System;
using Jalvabex.Mobile.Core.ViewModels;

namespace Jalvabex.Mobile.Core.Views
{
    public class EndpointControlUnknown : EndpointControlBaseView
    {
        /// <summary>
        /// The panel's HeightRequest reads this value, so changing it resizes both together.
        /// </summary>
        public override double ExpandedViewHeight => 50;

        public EndpointControlUnknown(EndpointCellViewModel TheModel, int colum1WidthCenter) : base(TheModel, colum1WidthCenter)
        {
            var content = new Xamarin.Forms.StackLayout()
            {
                BackgroundColor = Xamarin.Forms.Color.Silver,
                HeightRequest = ExpandedViewHeight,
                Children =
                {
                    new Xamarin.Forms.Label(){Text = "Unknown device"}
                }
            };

            Content = content;

        }

        /// <summary>
        /// Left empty, so status events never change the label.
        /// </summary>
        protected override void OnNewStatusReceived(object sender, EventArgs e)
        {
        }

    }
}
