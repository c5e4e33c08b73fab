/*
 * Shows a dimmer endpoint's expanded panel: a slider from 1 to 100 percent, a label with the
 * percent, and the Apply and Cancel buttons. The slider starts from the model's dimmer value, and
 * moving it marks the view modified. Status updates from the model refresh the slider only when
 * the user has no pending edit or a quick command has just run. Apply sends the slider value to
 * the model and clears the modified state.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.DeviceModels;

namespace Jalvabex.Mobile.Core.Views
{
    public class EndpointControlDimmerView : EndpointControlBaseView
    {
        #region Properties
        public override double ExpandedViewHeight { get { return 130; } }

        Slider sldDimValue;
        SolidLabelSmall lblDimValue;
        #endregion

        public EndpointControlDimmerView(Jalvabex.Mobile.Core.ViewModels.EndpointCellViewModel TheModel, int colum1WidthCenter)
            : base(TheModel, colum1WidthCenter)
        {
        }

        protected override void DoCreation()
        {
            // DoCreation can be called more than once, so the flag keeps the controls from being
            // built twice.
            if (!CreationWasDone)
            {
                base.DoCreation();

                // The Slider arguments are minimum 1, maximum 100 and initial value 1.
                sldDimValue = new Slider(1, 100, 1) { StyleId = "sldDimValue", HorizontalOptions = LayoutOptions.FillAndExpand };
                lblDimValue = new SolidLabelSmall() { TextColor = MineNolication.InlineColor, HorizontalTextAlignment = TextAlignment.Center };

                // UpdateDimValue also fires this handler when it sets the slider, so it marks the
                // view modified too; UpdateDimValue clears that mark afterwards.
                sldDimValue.ValueChanged += (object sender, ValueChangedEventArgs e) =>
                {
                    lblDimValue.Text = Convert.ToInt32(e.NewValue).ToString() + "%";
                    SetModified();
                };

                var lyButtons = new StackLayout() { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center, Spacing = 10 };
                lyButtons.Children.Add(btnApply);
                lyButtons.Children.Add(btnCancel);

                // The horizontal padding is the centre of the first column minus 12; the vertical
                // padding is 10.
                var lyMain = new StackLayout() { Padding = new Thickness(Colum1WidthCenter - 12, 10), BackgroundColor = Color.White };
                lyMain.Children.Add(GetTriangleImage());
                lyMain.Children.Add(sldDimValue);
                lyMain.Children.Add(lblDimValue);
                lyMain.Children.Add(lyButtons);

                Content = lyMain;

                // Loads the model's current value into the new controls. It runs before
                // CreationWasDone is set.
                UpdateDimValue();
                CreationWasDone = true;
            }
        }

        void UpdateDimValue()
        {
            // The cast throws if the endpoint's helper is not a dimmer helper.
            int dimValue = ((EndpointTypeDimmerHelper)model.EndpointTypeHelper).DimValue;
            Device.BeginInvokeOnMainThread(() =>
            {
                // The slider cannot go below 1, so a dim value of 0 puts the slider at 1 while the
                // label still reads "0%".
                sldDimValue.Value = Math.Max(1, dimValue);
                lblDimValue.Text = dimValue.ToString() + "%";
                SetNotModified();
            });
        }

        protected override void OnNewStatusReceived(object sender, EventArgs e)
        {
            // A pending user edit is kept unless a quick command has just run. In that case the
            // flag is consumed and the view refreshes. With no pending edit, a collapsed view
            // skips the refresh.
            if (IsModified)
            {
                if (model.QuickCommandWasExecuted)
                    model.QuickCommandWasExecuted = false;
                else
                    return;
            }
            else if (!IsExpanded)
                return;

            UpdateDimValue();
        }

        protected override async Task Apply()
        {
            SetButtonsAsDisabled();
            // Convert.ToInt32 rounds to even, so 50.5 sends 50 and 51.5 sends 52.
            await model.Command_SetDimValue(Convert.ToInt32(sldDimValue.Value));
            SetNotModified();
        }
    }
}
