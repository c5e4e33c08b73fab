/*
 * Adapts the generic curtain helper for the SMY-4210: the status text is blank, the scene
 * description names the curtain position, and advanced settings open the model's own view.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Localization;

namespace Jalvabex.Mobile.DeviceModels
{
    public class EndpointTypeCurtainHelperSMY4210 : EndpointTypeCurtainHelper
    {
        #region Init


        public EndpointTypeCurtainHelperSMY4210(Endpoint endpoint) : base(endpoint)
        {
        }

        #endregion

        #region Overrides

        protected override void CalculateStatusDescription()
        {
            // Status stays blank; position text is produced only through GetSceneDescription.
            pStatusDescription = "";

        }

        /// <summary>
        /// Only exact positions 0 and 100 are named, closed and open; any other value, for example
        /// 40, reads "My".
        /// </summary>
        public override string GetSceneDescription()
        {
            // Using my scene if is in the middle position. 
            if (Position == 0)
            {
                pStatusDescription = StringResources.Instance.Devices.Curtain_Closed;
            }
            else if (Position == 100)
            {
                pStatusDescription = StringResources.Instance.Devices.Curtain_Open;
            }
            else
            {
                pStatusDescription = "My";
            }
            // The text is also kept in pStatusDescription, so calling this replaces the blank
            // status until CalculateStatusDescription clears it again.
            return pStatusDescription;
        }

        /// <summary>
        /// Override to Get View with AdvancedSetting parameters. 
        /// </summary>
        /// <returns>The advanced settings view.</returns>
        /// <param name="theEndpointHelper">EndpointTypeHelperBaseClass</param>
        public override AdvancedSettingsBaseView GetAdvancedSettingsView(EndpointTypeHelperBaseClass theEndpointHelper) {
            // Passes the helper it receives to AdvancedSettingsSMY4210View.
            return new AdvancedSettingsSMY4210View(theEndpointHelper);
        }
        #endregion
    }
}
