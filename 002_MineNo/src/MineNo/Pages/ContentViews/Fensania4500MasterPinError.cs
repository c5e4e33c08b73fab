/*
 * Builds a message block for a master PIN error in the add-device flow. It is one gray label whose
 * text comes from StringResources.Instance.DevicesPage.MasterPinError, placed inside a centered,
 * horizontally padded stack. The label is small on Type1/Type2 screen heights and medium
 * otherwise.
 */
using Xamarin.Forms;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;

namespace MineNo.Pages.ContentViews
{
    public class Fensania4500MasterPinError : ContentView
    {

        #region Constructor

        public Fensania4500MasterPinError(AddDeviceViewModel model)
        {
        }

        #endregion

        #region Private methods

        private StackLayout CreateMainMessage()
        {
            SolidLabelBase labelContent = null;

            if (MobileDeviceHelper.Instance.ScreenHeightTypeIsType1orType2())
            {
                labelContent = new SolidLabelSmall();
            }
            else
            {
                labelContent = new SolidLabelMedium();
            }
            labelContent.TextColor = MineNolication.GrayColorForLabels;
            labelContent.Text = StringResources.Instance.DevicesPage.MasterPinError;


            StackLayout result = new StackLayout
            {
                Spacing = 20,
                HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - 170 - 70,
                Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 10, MobileDeviceHelper.Instance.PaddingHorizontalValue, 10),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                        labelContent
                    }
            };

            return result;
        }

        #endregion

    }
}
