/*
 * Builds a form in its constructor that collects a name and a master PIN for a new device. The
 * form holds an intro label, two labeled entries, a continue button and an error label. Each entry
 * binds its text to a property of the AddDeviceViewModel and carries a length-4 validator whose
 * IsValid result is bound back onto the model. The button asks the model whether the device can be
 * stored and only then starts registration, so the model alone decides whether a click proceeds.
 */
using System.Linq;
using Xamarin.Forms;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Behaviors;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Controls;

namespace MineNo.Pages.ContentViews
{
    public class Fensania4500Setup : ContentView
    {
        #region Constructor

        public Fensania4500Setup(AddDeviceViewModel model)
        {
            var errorLabel = new SolidLabelError();
            // Clears any error text the shared model may still hold, so the form does not open
            // with a stale message.
            model.ErrorMessageText = "";

            var lblFirsText = new SolidLabelSmall() { Text = StringResources.Instance.DevicesPage.WeNeedMasterPin };
            var firstLebalLayout = new StackLayout()
            {
                Spacing = 10,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = {
                    lblFirsText
                }
            };


            var iName = new Jalvabex.Mobile.Controls.EntryDefault();

            // The binding path resolves against whatever BindingContext the entry inherits from
            // this view. No context is set on the entry here.
            iName.SetBinding(Entry.TextProperty, nameof(model.SafeBoxName));
            // Behaviors in Xamarin.Forms do not inherit the element's BindingContext. The
            // validator just added, fetched back with Last, is therefore given the model
            // explicitly before its IsValid property is bound to IsSafeBoxNameValid.
            iName.Behaviors.Add(new MinimumLengthValidatorBehavior(4));
            ((MinimumLengthValidatorBehavior)iName.Behaviors.Last()).BindingContext = model;
            ((MinimumLengthValidatorBehavior)iName.Behaviors.Last()).SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, nameof(model.IsSafeBoxNameValid));

            var lblName = new SolidLabelSmall() { Text = "Nombre" };
            var nameLayout = new StackLayout()
            {
                Spacing = 10,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = {
                    lblName,
                    iName
                }
            };


            var iMasterPin = new Jalvabex.Mobile.Controls.EntryDefault();
            iMasterPin.SetBinding(Entry.TextProperty, nameof(model.MasterPin));
            // This uses the same wiring as the name entry, with the validator's result bound to
            // IsMasterPinValid instead.
            iMasterPin.Behaviors.Add(new MinimumLengthValidatorBehavior(4));
            ((MinimumLengthValidatorBehavior)iMasterPin.Behaviors.Last()).BindingContext = model;
            ((MinimumLengthValidatorBehavior)iMasterPin.Behaviors.Last()).SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, nameof(model.IsMasterPinValid));

            var lblMasterPin = new SolidLabelSmall() { Text = "Master PIN" };
            var masterPinLayout = new StackLayout()
            {
                Spacing = 10,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = {
                    lblMasterPin,
                    iMasterPin
                }
            };

            var btnConfirm = new SolidButtonDefault()
            {
                Text = "Continuar",
                WidthRequest = 200,
            };

            btnConfirm.Clicked += (sender, e) => {
                // When CanStoreNewBluethoodDevice returns false, the click does nothing further in
                // this handler.
                if (model.CanStoreNewBluethoodDevice())
                {
                    model.StartRegisteringBluethoodDevice();
                }
            };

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
                // Smaller screens get a button 10 units shorter than its default request and
                // 5-unit spacing instead of 15.
                btnConfirm.HeightRequest = btnConfirm.HeightRequest - 10;
                layoutBottom.Spacing = 5;
            }


            // Children render top to bottom in the listed order, so the error label appears below
            // the continue button.
            var parentLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Orientation = StackOrientation.Vertical,
                Spacing = 10,
                Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 0),
                Children = {
                    firstLebalLayout,
                    nameLayout,
                    masterPinLayout,
                    layoutBottom,
                    errorLabel
                }
            };

            Content = parentLayout;
        }

        #endregion

    }
}
