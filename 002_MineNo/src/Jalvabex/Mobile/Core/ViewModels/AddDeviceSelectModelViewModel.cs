/*
 * Lists the registered device-model categories as selectable cells, tracks which category the user
 * picks, and shows that pick's confirmation message and image. The constructor fills the cell list
 * once from DeviceModelsHelper, and OnDeviceModelSelected copies the chosen cell's values into the
 * bound properties and into private after-link fields. OnDeviceModelSelected must run before
 * OnDeviceModelSelectedAfterLink, which only swaps in those stored after-link values.
 * CalculateSSIDsForSelectedModel builds a padded, comma-separated SSID string from the cells and
 * stores it on the app database object.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Appns;


namespace Jalvabex.Mobile.Core.ViewModels
{
    public class AddDeviceSelectModelViewModel : SolidBaseViewModel
    {

        private string SelectedDevModelCategory = "";
        private string selectedDeviceModelMainConfirmationMsg;
        public string SelectedDeviceModelMainConfirmationMsg
        {
            get { return selectedDeviceModelMainConfirmationMsg; }
            set
            {
                // The ordinal compare returns before SetProperty when the text is unchanged, and
                // two nulls count as equal.
                if (string.Equals(this.selectedDeviceModelMainConfirmationMsg, value))
                    return;

                this.SetProperty(ref this.selectedDeviceModelMainConfirmationMsg, value);
            }
        }

        private string selectedDeviceModelSecondaryConfirmationMsg;
        public string SelectedDeviceModelSecondaryConfirmationMsg
        {
            get { return selectedDeviceModelSecondaryConfirmationMsg; }
            set
            {
                if (string.Equals(this.selectedDeviceModelSecondaryConfirmationMsg, value))
                    return;

                this.SetProperty(ref this.selectedDeviceModelSecondaryConfirmationMsg, value);
            }
        }

        /// <summary>
        /// These after-link fields are filled by OnDeviceModelSelected and read only by
        /// OnDeviceModelSelectedAfterLink. The secondary one is always set to an empty string.
        /// </summary>
        private string selectedDeviceModelMainConfirmationMsgAfterLink;
        private string selectedDeviceModelSecondaryConfirmationMsgAfterLink;

        private ImageSource selectedDeviceModelConfirmationImg;
        public ImageSource SelectedDeviceModelConfirmationImg
        {
            get { return selectedDeviceModelConfirmationImg; }
            set
            {
                if (Equals(this.selectedDeviceModelConfirmationImg, value))
                    return;

                this.SetProperty(ref this.selectedDeviceModelConfirmationImg, value);
            }
        }

        private string selectedDeviceModelCategoryID;
        /// <summary>
        /// Read-only for callers: it stays null until OnDeviceModelSelected finds a matching cell.
        /// </summary>
        public string SelectedDeviceModelCategoryID
        {
            get { return selectedDeviceModelCategoryID; }
        }

        private bool selectedDeviceModelSecondaryConfirmationMsgIsLink;

        private ImageSource selectedDeviceModelConfirmationImgAfterLink;

        /// <summary>
        /// Filled once in the constructor and emptied by DisposeAll. The public property returns
        /// this same list instance, not a copy.
        /// </summary>
        private List<RegisteredDeviceModelsCellViewModel> plvRegisteredDeviceModelCategories;
        public List<RegisteredDeviceModelsCellViewModel> lvRegisteredDeviceModelCategories
        {
            get
            {
                return plvRegisteredDeviceModelCategories;
            }
        }

        public AddDeviceSelectModelViewModel()
        {
            plvRegisteredDeviceModelCategories = new List<RegisteredDeviceModelsCellViewModel>();

            IEnumerable<DeviceModelCategory> loDeviceModelCats = DeviceModelsHelper.GetRegisteredDeviceModelCategories();

            // Each category yields one cell, in the order the helper returns them.
            foreach (DeviceModelCategory lrDeviceModelCat in loDeviceModelCats)
            {
                RegisteredDeviceModelsCellViewModel lvRDMC = new RegisteredDeviceModelsCellViewModel();
                lvRDMC.Text = lrDeviceModelCat.Description;
                lvRDMC.UseSvgIcon = false;
                // The embedded-resource path is the fixed prefix plus the category's Image name.
                // For example, an Image of "a.png" gives "MineNo.Images.DeviceModels.a.png".
                lvRDMC.IconName = ImageSource.FromResource("MineNo.Images.DeviceModels." + lrDeviceModelCat.Image, null);
                lvRDMC.UseWhiteBackground = true;
                lvRDMC.DeviceModelCategoryID = lrDeviceModelCat.ID;
                lvRDMC.SSID = lrDeviceModelCat.SSIDPrefix;
                lvRDMC.ConfirmationImageName = lrDeviceModelCat.ConfirmationImage;
                lvRDMC.ConfirmationMessageMain = lrDeviceModelCat.ConfirmationMessageMain;
                lvRDMC.ConfirmationMessageSecondary = lrDeviceModelCat.ConfirmationMessageSecondary;
                lvRDMC.SecondaryConfirmationMessageIsLink = lrDeviceModelCat.SecondaryConfirmationMessageIsLink;
                lvRDMC.ConfirmationImageAfterLink = lrDeviceModelCat.ConfirmationImageAfterLink;
                lvRDMC.ConfirmationMessageAfterLinkMain = lrDeviceModelCat.ConfirmationMessageAfterLinkMain;
                plvRegisteredDeviceModelCategories.Add(lvRDMC);
            }
        }

        /// <summary>
        /// After this, a selection matches nothing and the SSID calculation stores an empty string.
        /// </summary>
        public void DisposeAll()
        {
            if (plvRegisteredDeviceModelCategories != null)
                plvRegisteredDeviceModelCategories.Clear();
        }

        public void OnDeviceModelSelected(RegisteredDeviceModelsCellViewModel selected)
        {
            // A null argument throws here.
            SelectedDevModelCategory = selected.DeviceModelCategoryID;
            foreach (RegisteredDeviceModelsCellViewModel rdcvm in this.plvRegisteredDeviceModelCategories)
            {
                // Cells are matched by category ID, not by reference. If two cells share an ID,
                // both are marked and the later one's values win. If none match, the properties
                // keep their earlier values.
                rdcvm.IsSelected = selected.DeviceModelCategoryID == rdcvm.DeviceModelCategoryID;
                if (rdcvm.IsSelected)
                {
                    this.SelectedDeviceModelMainConfirmationMsg = rdcvm.ConfirmationMessageMain;
                    this.SelectedDeviceModelSecondaryConfirmationMsg = rdcvm.ConfirmationMessageSecondary;
                    this.selectedDeviceModelSecondaryConfirmationMsgIsLink = rdcvm.SecondaryConfirmationMessageIsLink;
                    this.selectedDeviceModelMainConfirmationMsgAfterLink = rdcvm.ConfirmationMessageAfterLinkMain;
                    this.SelectedDeviceModelConfirmationImg = ImageSource.FromResource("MineNo.Images.DeviceModels." + rdcvm.ConfirmationImageName, null);
                    // The after-link image is built now, so the later switch only assigns stored
                    // values.
                    this.selectedDeviceModelConfirmationImgAfterLink = ImageSource.FromResource("MineNo.Images.DeviceModels." + rdcvm.ConfirmationImageAfterLink, null);
                    this.selectedDeviceModelSecondaryConfirmationMsgAfterLink = "";
                    this.selectedDeviceModelCategoryID = rdcvm.DeviceModelCategoryID;
                }
            }
        }

        /// <summary>
        /// Returns whether the selected category's secondary message is a link. Only then are the
        /// main message and image replaced with their after-link values, and the secondary message
        /// cleared. When it returns false, nothing changes.
        /// </summary>
        public bool OnDeviceModelSelectedAfterLink()
        {

            if (this.selectedDeviceModelSecondaryConfirmationMsgIsLink)
            {
                this.SelectedDeviceModelMainConfirmationMsg = this.selectedDeviceModelMainConfirmationMsgAfterLink;
                this.SelectedDeviceModelConfirmationImg = this.selectedDeviceModelConfirmationImgAfterLink;
                this.SelectedDeviceModelSecondaryConfirmationMsg = this.selectedDeviceModelSecondaryConfirmationMsgAfterLink;
            }

            return this.selectedDeviceModelSecondaryConfirmationMsgIsLink;

        }

        //This is to allow the app to provide a list of SSIDs that are known to the app instead of a wildcard.
        public void CalculateSSIDsForSelectedModel()
        {
            // Goes over every cell, not only the selected one. For example, SSIDs "AB, CD" and
            // "CD" give "AB" and "CD" once each, each padded with 'X' to 16 characters, joined as
            // "ABXXXXXXXXXXXXXX, CDXXXXXXXXXXXXXX".
            string lsSSIDsForSelectedModel = "";
            List<string> lsFoundSSIDs = new List<string>();
            foreach (RegisteredDeviceModelsCellViewModel rdcvm in this.plvRegisteredDeviceModelCategories)
            {
                // The separator must be exactly comma-space, so "AB,CD" stays one entry. Empty
                // entries are kept, and an empty SSID pads to sixteen 'X' characters. A null SSID
                // throws.
                string[] lsSSIDs = rdcvm.SSID.Split(new string[] { ", " }, StringSplitOptions.None);
                if (lsSSIDs != null && lsSSIDs.Length > 0)
                {
                    foreach (string ss in lsSSIDs)
                    {
                        // An entry is skipped when SSIDPrefixesToExclude's IndexOf finds it.
                        if (ProjectSettings.Instance.SSIDPrefixesToExclude.IndexOf(ss) <= -1)
                        {
                            // The found list stops the same SSID from being added twice across
                            // cells.
                            if (lsFoundSSIDs.FindIndex(s => s == ss)<0)
                            {
                                // A value longer than 16 characters is left as is by PadRight.
                                if (lsSSIDsForSelectedModel == "")
                                    lsSSIDsForSelectedModel = ss.PadRight(16, 'X');
                                else
                                    lsSSIDsForSelectedModel += ", " + ss.PadRight(16, 'X');
                                lsFoundSSIDs.Add(ss);
                            }
                        }

                    }
                }
            }

            lsFoundSSIDs.Clear();
            lsFoundSSIDs = null;

            // Stores the result for later use. It is an empty string when no cells or no entries
            // survive.
            MineNolication.Database.SV_SSIDsForSelectedDeviceModel = lsSSIDsForSelectedModel; 
        }



    } //end of AddDeviceSelectModelViewModel
} //end of Core.ViewModels name space
