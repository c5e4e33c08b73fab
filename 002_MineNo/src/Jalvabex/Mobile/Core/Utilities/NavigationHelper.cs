/*
 * Guards modal navigation against pushing a page over a copy of itself.
 */
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Views;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Utilities
{
    public static class NavigationHelper
    {
        /// <summary>
        /// Only the top modal page's ClassId is compared. An empty stack allows the push, and a
        /// match lower down the stack does not block it.
        /// </summary>
        public static bool CanPushModalPage(INavigation navigation, string pageClass)
        {
            bool Ret = true;
            if (navigation.ModalStack != null && navigation.ModalStack.Count > 0)
            {
                var x = navigation.ModalStack[navigation.ModalStack.Count - 1];
                Ret = x.ClassId != pageClass;
            }
            return Ret;
        }


    }
}
