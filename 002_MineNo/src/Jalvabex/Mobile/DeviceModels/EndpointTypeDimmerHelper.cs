/*
 * Turns a dimmer endpoint's values into an on/off flag, a brightness level kept within 1–100, and
 * a localized status text built from both.
 */
using System;
using Jalvabex.Foundation.Services;

namespace Jalvabex.Mobile.DeviceModels
{
    public class EndpointTypeDimmerHelper : EndpointTypeHelperBaseClass
    {
        public bool IsOn { get; private set; }
        public int DimValue { get; private set; }

        public EndpointTypeDimmerHelper(Endpoint endpoint) : base(endpoint)
        {
            // 1 matches the lowest level the clamp in ProcessEndpointValues allows.
            this.DimValue = 1;
        }

        public override bool IsOnValue()
        {
            return this.IsOn;
        }

        protected override void CalculateStatusDescription()
        {
            // When the dimmer is on, the text includes DimValue; for example, 75 gives TurnedOn
            // with 75. When it is off, the common Off text is used whatever the level.
            if (this.IsOn)
            {
                this.pStatusDescription = String.Format(Jalvabex.Mobile.Localization.StringResources.Instance.Devices.TurnedOn, DimValue);
            }
            else
            {
                this.pStatusDescription = Jalvabex.Mobile.Localization.StringResources.Instance.Common.Off;
            }
        }

        protected override void ProcessEndpointValues()
        {
            // Only a stored value of exactly 1 counts as on; 0, 2 or any other value means off.
            this.IsOn = this.GetEndpointValueInt(EndpointValueType.IsOn, 0, null) == 1;
            this.DimValue = this.GetEndpointValueInt(EndpointValueType.Dim, 0, null);
            // A level of 0 becomes 1, so the level never reports 0 even while IsOn is false.
            if (this.DimValue < 1) this.DimValue = 1;
            if (this.DimValue > 100) this.DimValue = 100;
        }

        private void CalculateStatusDescriptionForScene()
        {
        }

        public override string GetSceneDescription()
        {
            CalculateStatusDescriptionForScene();
            return this.pStatusDescription;
        }
    }
}
