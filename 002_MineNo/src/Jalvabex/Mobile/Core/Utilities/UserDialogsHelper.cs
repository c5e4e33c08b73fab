/*
 * Wraps Acr.UserDialogs prompts with localized default button texts, and runs the Android location
 * permission flow on top of them.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Jalvabex.Mobile.Localization;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Utilities
{
    public static class UserDialogsHelper
    {
        /// <summary>
        /// Blank button texts fall back to the localized OK and Cancel. The task result is true
        /// when the OK button is chosen.
        /// </summary>
        public static async Task<bool> ConfirmDialog(string title, string messageText, string okText = "", string cancelText = "")
        {
            if (string.IsNullOrWhiteSpace(okText))
            {
                okText = StringResources.Instance.Common.Ok;
            }
            if (string.IsNullOrWhiteSpace(cancelText))
            {
                cancelText = StringResources.Instance.Common.Cancel;
            }
            var ret = await UserDialogs.Instance.ConfirmAsync(new ConfirmConfig()
            {
                Title = title,
                OkText = okText,
                CancelText = cancelText,
                Message = messageText
            });
            return ret;
        }

        /// <summary>
        /// Passes all texts straight through with no localized defaults, and returns the text of
        /// the chosen button.
        /// </summary>
        public static async Task<string> CustomConfirmDialog(string title, string[] buttons, string cancelText = "", string destructiveText = "")
        {
            var ret = await UserDialogs.Instance.ActionSheetAsync(title, cancelText, destructiveText, default(System.Threading.CancellationToken?), buttons);
            return ret;
        }

        public static async Task MessageDialog(string messageText, string okText = "")
        {
            if (string.IsNullOrWhiteSpace(okText))
            {
                okText = StringResources.Instance.Common.Ok;
            }
            await UserDialogs.Instance.AlertAsync(new AlertConfig()
            {
                OkText = okText,
                Message = messageText
            });
        }

        /// <summary>
        /// Non-Android platforms return true without asking. On Android, when the permission is not
        /// yet granted, the rationale dialog may be shown first; its answer is ignored and the
        /// system request follows either way.
        /// </summary>
        public static async Task<bool> RequestLocationPermission(string message)
        {
            bool bRet = false;
            if (Device.OS != TargetPlatform.Android)
            {
                bRet = true;
            }
            else
            {
                try
                {
                    var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Location);
                    if (status != PermissionStatus.Granted)
                    {
                        if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Location))
                        {
                            await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Location, message);
                        }
                        // Only the location entry is read back from the request results.
                        var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Location);
                        status = results[Permission.Location];
                    }

                    // Granted gives true. Any other known status shows the denied message, which
                    // names tablet or smartphone, and gives false, while Unknown gives false
                    // without a message.
                    if (status == PermissionStatus.Granted)
                    {
                        bRet = true;
                    }
                    else if (status != PermissionStatus.Unknown)
                    {
                        await UserDialogsHelper.MessageDialog(string.Format(StringResources.Instance.HomesPage.WeNeedAccessToYourLocationDenied,
                            MainPageHelper.IsTabletIsPhoneDescription()));
                    }
                }
                catch (Exception)
                {
                    // An exception during the check or the request is reported like a denial and
                    // leaves the result false.
                    await UserDialogsHelper.MessageDialog(string.Format(StringResources.Instance.HomesPage.WeNeedAccessToYourLocationDenied,
                            MainPageHelper.IsTabletIsPhoneDescription()));
                }
            }
            return bRet;
        }

    }
}
