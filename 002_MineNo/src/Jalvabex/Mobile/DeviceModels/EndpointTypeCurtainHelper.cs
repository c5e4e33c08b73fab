/*
 * Turns a curtain endpoint's stored Position into a whole number clamped to 0–100 and a localized
 * status text. ProcessEndpointValues fills Position from the endpoint's values, and
 * CalculateStatusDescription and GetSceneDescription turn it into text, so the text reflects only
 * values that have already been processed.
 */
using System;
using System.Collections.Generic;
using Jalvabex.Foundation.Services;

namespace Jalvabex.Mobile.DeviceModels
{
    public class EndpointTypeCurtainHelper : EndpointTypeHelperBaseClass
    {
        public int Position { get; private set; }

        private Endpoint Endpoint;

        public EndpointTypeCurtainHelper(Endpoint endpoint) : base(endpoint)
        {
            // Starting at 0 means the curtain reads as closed until values are processed.
            Position = 0;
            Endpoint = endpoint;
        }

        protected override void CalculateStatusDescription()
        {
            // 0 gives the closed text and 100 gives the open text. Anything in between is
            // formatted into the OpenAt text; for example, 37 gives OpenAt with 37.
            if (Position == 0)
            {
                this.pStatusDescription = Jalvabex.Mobile.Localization.StringResources.Instance.Devices.Curtain_Closed;
            }
            else if (Position == 100)
            {
                this.pStatusDescription = Jalvabex.Mobile.Localization.StringResources.Instance.Devices.Curtain_Open;
            }
            else
            {
                this.pStatusDescription = String.Format(Jalvabex.Mobile.Localization.StringResources.Instance.Devices.Curtain_OpenAt, Position);
            }
        }

        protected override void ProcessEndpointValues()
        {
            this.Position = this.GetEndpointValueInt(EndpointValueType.Position, 100, null);
            // Clamping keeps Position inside 0–100, so a stored 120 reads as open and -5 reads as
            // closed.
            if (this.Position < 0) this.Position = 0;
            if (this.Position > 100) this.Position = 100;
        }

        public override string GetSceneDescription()
        {
            // Recomputes from the current Position instead of reusing a previously stored
            // description.
            CalculateStatusDescription();
            return this.pStatusDescription;
        }

        public void GetEndpointValuesForWaitingForACKMethods(List<EndpointValue> valuesInParams, out byte position)
        {
            // Reads from the supplied list rather than the endpoint's own values. Unlike Position,
            // this byte is not clamped here.
            position = this.GetEndpointValueByte(EndpointValueType.Position, 100, valuesInParams);
        }
    }
}
