/*
 * Endpoint helper for on/off devices. ProcessEndpointValues sets IsOn when the stored IsOn value
 * is exactly 1, and CalculateStatusDescription turns that into localized On/Off text.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Localization;


namespace Jalvabex.Mobile.DeviceModels
{
    public class EndpointTypeOnOffHelper : EndpointTypeHelperBaseClass
    {
        public bool IsOn { get; private set; }

        public EndpointTypeOnOffHelper(Endpoint endpoint) : base(endpoint)
		{
        }

		public override bool IsOnValue() { return IsOn; }

        protected override void CalculateStatusDescription()
        {
            if (IsOn)
            {
                pStatusDescription = StringResources.Instance.Common.On;
            }
            else
            {
                pStatusDescription = StringResources.Instance.Common.Off;
            }
        }

        protected override void ProcessEndpointValues()
        {
            // Missing or unparsable values default to 0, so they read as off.
            IsOn = (GetEndpointValueInt(EndpointValueType.IsOn) == 1);
        }

        //
        // Scene list description
        //
        private void CalculateStatusDescriptionForScene()
        {
        }

        /// <summary>
        /// The scene text is the current status description, because the scene calculation leaves
        /// it as it is.
        /// </summary>
        public override string GetSceneDescription()
        {
            CalculateStatusDescriptionForScene();
            return pStatusDescription;
        }
        
    }

}
