/*
 * Builds the screen for a successful connection in the add-device flow: a gray centered message
 * and one continue button. CreateMainLayout stacks the message block from CreateMainMessage above
 * the bottom block from CreatLayoutBottom, which wraps the button made by CreateConfirmButton.
 * Height checks in two helpers shrink the label, button and spacing on Type1/Type2 screens.
 * Pressing the button hands control to the AddDeviceViewModel through ShowSetupView.
 */
using System;
using Xamarin.Forms;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;

namespace MineNo.Pages.ContentViews
{
    public class Fensania4500ConnectionSuccess : ContentView
    {

        #region Private members

        /// <summary>
        /// Each CreateConfirmButton call replaces this field, so it refers only to the most
        /// recently built button.
        /// </summary>
        SolidButtonDefault btnContinue;

        #endregion

        #region Constructor

        public Fensania4500ConnectionSuccess(AddDeviceViewModel model)
        {
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The outer stack has 20-unit gaps and the helper's horizontal padding on both sides. It
        /// has 20 units of top padding and none at the bottom.
        /// </summary>
        private StackLayout CreateMainLayout(AddDeviceViewModel model)
        {
            var layout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Orientation = StackOrientation.Vertical,
                Spacing = 20,
                Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 0),
                Children = {
                        CreateMainMessage(),
                        CreatLayoutBottom(model)
                    }
            };
            return layout;
        }

        private StackLayout CreatLayoutBottom(AddDeviceViewModel model)
        {
            var btnConfirm = CreateConfirmButton(model);
            var layoutBottom = new StackLayout()
            {
                Spacing = 15,
                Padding = 10,
                WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.End,
                Children = {
                        btnConfirm,
                    }
            };

            //Change smaller devices
            if (MobileDeviceHelper.Instance.ScreenHeightTypeIsType1orType2())
            {
                // On Type1/Type2 screen heights the button requests 10 units less than its
                // default, and the gap drops from 15 to 5.
                btnConfirm.HeightRequest = btnConfirm.HeightRequest - 10;
                layoutBottom.Spacing = 5;
            }


            return layoutBottom;
        }

        private SolidButtonDefault CreateConfirmButton(AddDeviceViewModel model)
        {
            btnContinue = new SolidButtonDefault()
            {
                Text = "Continuar",
                WidthRequest = 200,
            };
            //Action of the button
            btnContinue.Clicked += (sender, e) => {
                // The handler captures the model passed to CreateConfirmButton, so the button
                // drives that same view model instance.
                model.ShowSetupView();
            };

            return btnContinue;
        }

        private StackLayout CreateMainMessage()
        {
            SolidLabelBase labelContent = null;

            // Small text goes on Type1/Type2 screen heights and medium text everywhere else.
            if (MobileDeviceHelper.Instance.ScreenHeightTypeIsType1orType2())
            {
                labelContent = new SolidLabelSmall();
            }
            else
            {
                labelContent = new SolidLabelMedium();
            }
            labelContent.TextColor = MineNolication.GrayColorForLabels;
            labelContent.Text = "Conexion exitosa";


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
