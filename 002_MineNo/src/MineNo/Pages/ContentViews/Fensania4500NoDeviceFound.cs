/*
 * Declares a ContentView for the add-device flow. Its constructor takes an AddDeviceViewModel,
 * matching the constructor shape of the sibling Fensania4500 views.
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
    public class Fensania4500NoDeviceFound : ContentView
    {

        #region Constructor

        public Fensania4500NoDeviceFound(AddDeviceViewModel model)
        {
        }

        #endregion

    }
}
