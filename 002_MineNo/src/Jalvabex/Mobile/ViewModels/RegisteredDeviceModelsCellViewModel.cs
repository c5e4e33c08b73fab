/*
 * Holds the bindable state of one card cell for a registered device model: a category ID, an SSID,
 * and the image names and texts of a confirmation step, including a second image and main message
 * kept for the link case. Every setter compares the new value with the stored one and raises a
 * property-change notification only when they differ, so bound views redraw only on real changes.
 * Strings are compared ordinally, so case or culture differences count as changes and two nulls
 * count as equal.
 */
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using System;

namespace Jalvabex.Mobile.ViewModels
{
    public class RegisteredDeviceModelsCellViewModel : CardCellViewModel
    {
        private string deviceModelCategoryID;
        /// <summary>
        /// Setting the same ID again raises nothing; each string property below follows the same
        /// compare, store, notify order, and storing before notifying lets listeners read the new
        /// value.
        /// </summary>
        public string DeviceModelCategoryID
        {
            get
            {
                return this.deviceModelCategoryID;
            }

            set
            {
                // Ordinal equality makes null to null a no-op, while null to an empty string
                // raises a notification.
                if (string.Equals(deviceModelCategoryID, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.deviceModelCategoryID = value;
                // The name passed to OnPropertyChanged is a literal, so it must match the property
                // name exactly; renaming the property without this string leaves bindings silently
                // stale.
                this.OnPropertyChanged("DeviceModelCategoryID");
            }
        }

        private string ssid;
        public string SSID
        {
            get
            {
                return this.ssid;
            }

            set
            {
                if (string.Equals(ssid, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.ssid = value;
                this.OnPropertyChanged("SSID");
            }
        }

        private string confirmationImageName;
        public string ConfirmationImageName
        {
            get
            {
                return this.confirmationImageName;
            }

            set
            {
                if (string.Equals(confirmationImageName, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.confirmationImageName = value;
                this.OnPropertyChanged("ConfirmationImageName");
            }
        }

        private string confirmationMessageMain;
        public string ConfirmationMessageMain
        {
            get
            {
                return this.confirmationMessageMain;
            }

            set
            {
                if (string.Equals(confirmationMessageMain, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.confirmationMessageMain = value;
                this.OnPropertyChanged("ConfirmationMessageMain");
            }
        }

        private string confirmationMessageSecondary;
        public string ConfirmationMessageSecondary
        {
            get
            {
                return this.confirmationMessageSecondary;
            }

            set
            {
                if (string.Equals(confirmationMessageSecondary, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.confirmationMessageSecondary = value;
                this.OnPropertyChanged("ConfirmationMessageSecondary");
            }
        }

        /// <summary>
        /// Flag telling the view whether the secondary confirmation message is a link; being a
        /// bool, it is compared with == instead of string equality.
        /// </summary>
        private bool secondaryConfirmationMessageIsLink;

        public bool SecondaryConfirmationMessageIsLink
        {
            get { return secondaryConfirmationMessageIsLink; }
            set
            {
                if (this.secondaryConfirmationMessageIsLink == value)
                    return;

                this.secondaryConfirmationMessageIsLink = value;
                this.OnPropertyChanged("SecondaryConfirmationMessageIsLink");
            }
        }

        /// <summary>
        /// Separate fields from ConfirmationImageName and ConfirmationMessageMain, so the two pairs
        /// can hold different values at the same time and notify independently.
        /// </summary>
        private string confirmationImageAfterLink;
        public string ConfirmationImageAfterLink
        {
            get
            {
                return this.confirmationImageAfterLink;
            }

            set
            {
                if (string.Equals(confirmationImageAfterLink, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.confirmationImageAfterLink = value;
                this.OnPropertyChanged("ConfirmationImageAfterLink");
            }
        }

        private string confirmationMessageAfterLinkMain;
        public string ConfirmationMessageAfterLinkMain
        {
            get
            {
                return this.confirmationMessageAfterLinkMain;
            }

            set
            {
                if (string.Equals(confirmationMessageAfterLinkMain, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.confirmationMessageAfterLinkMain = value;
                this.OnPropertyChanged("ConfirmationMessageAfterLinkMain");
            }
        }
    }
}
