/*
 * Lazily builds a small expandable panel for one scene. It holds a pointer triangle lined up with
 * a column centre and a button that toggles whether the scene's triggers are enabled. Show builds
 * the content on its first call only, then sets the height to 80 and makes the panel visible. Hide
 * collapses it to zero height and hides it, but keeps the built content for the next Show.
 */
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using System;
using XamSvg.XamForms;
using Xamarin.Forms;


namespace Jalvabex.Mobile.Core.Views
{
    public class SceneControlView : ContentView
    {
        bool CreationWasDone;
        SceneCellViewModel TheModel;
        int Colum1WidthCenter;
        public double ExpandedViewHeight => 80;
        public SceneControlView(SceneCellViewModel model, int colum1WidthCenter)
        {
            CreationWasDone = false;
            TheModel = model;
            Colum1WidthCenter = colum1WidthCenter;
        }
        void DoCreation()
        {
            SvgImage ArrowImage = new SvgImage {Svg = "res:Images.Devices.Triangle.svg", WidthRequest = 20, HeightRequest = 10, HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Start, IsEnabled = false, ColorMapping = "00FF00=" + ResourceDictionaryHelper.Instance.EndpointSelectedColorAsHex};
            // The arrow is 20 wide, so subtracting 12 puts its middle 2 units left of the column
            // centre. For example, a centre of 60 gives X 48 and a middle at 58.
            ArrowImage.TranslationX = Colum1WidthCenter - 12;
            var btnEnableDisable = new SolidButtonDefault { BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor, HorizontalOptions = LayoutOptions.Center, WidthRequest = 200, HeightRequest = 38 };
            btnEnableDisable.FontSize -= 2;
            btnEnableDisable.Text = (TheModel.TriggersAreEnabled ? StringResources.Instance.Common.Disable : StringResources.Instance.Common.Enable) + " " + StringResources.Instance.ScenesPage.btnSceneProgramming;
            // NewValue is taken from the model at click time, not from the button text. The label
            // changes only when the model reports success, so a failed update leaves the old text
            // in place.
            btnEnableDisable.Clicked += async (object sender, EventArgs e) => {
                bool NewValue = !TheModel.TriggersAreEnabled;
                if (await TheModel.UpdateTriggersAreEnabledForScene(NewValue))
                {
                    btnEnableDisable.Text = (NewValue ? StringResources.Instance.Common.Disable : StringResources.Instance.Common.Enable) + " " + StringResources.Instance.ScenesPage.btnSceneProgramming;
                }
            };
            Content = new StackLayout { Padding = 0, Spacing = 10, Children = { ArrowImage, btnEnableDisable } };
            CreationWasDone = true;
        }
        public void Show()
        {
            if (!CreationWasDone)
            {
                DoCreation();
            }
            HeightRequest = ExpandedViewHeight;
            IsVisible = true;
        }
        public void Hide()
        {
            HeightRequest = 0;
            IsVisible = false;
        }
    }
}
