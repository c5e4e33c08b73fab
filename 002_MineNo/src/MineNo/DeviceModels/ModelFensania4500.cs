/*
 * Describes a Bluetooth-only safe lock model and the helper that interprets its endpoint. The
 * model creates one default editable SafeLock endpoint named after the supplied device name and
 * hands every endpoint to EndpointTypeSafeLockHelper, whose lock and battery state come from
 * MockHelper, so the status reads unlocked and no low-battery message appears while those return
 * fixed values.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.ViewModels;
using MineNo.Helpers;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MineNo.DeviceModels
{
    public class ModelFensania4500 : DeviceModelBaseClass
    {
        public override string ModelCode { get { return "FENSANIA4500"; } }
        public override string DeviceName { get { return StringResources.Instance.DeviceModels.Fensania4500; } }
        public override string ModelDescription { get { return StringResources.Instance.DeviceModels.ModelDescription_Fensania4500; } }
        public override string ImageName { get { return "HPA4970.png"; } }

        public override bool UsesBluetooth { get { return true; } }
        public override bool UsesQR { get { return false; } }
        public override bool UsesWifi { get { return false; } }

        public override List<Endpoint> CreateDefaultEndpointsForDevice(string defaultDeviceName)
        {
            var endpoint1 = CreateDefaultEndpoint();
            // The single endpoint sits at address "1" with no capability flags; the returned list
            // holds exactly this one entry.
            endpoint1.Address = "1";
            endpoint1.Capabilities = (int)EndpointCapabilities.None;
            endpoint1.EndpointType = EndpointType.SafeLock;
            endpoint1.Description = defaultDeviceName;
            endpoint1.IsEditable = true;

            var aggregateProductsDefaultEndpoints = new List<Endpoint>
            {
                endpoint1
            };

            return aggregateProductsDefaultEndpoints;
        }

        public override EndpointTypeHelperBaseClass GetEndpointTypeHelper(Endpoint endpoint)
        {
            // The endpoint is not inspected, so every endpoint of this model gets the safe lock
            // helper.
            return new EndpointTypeSafeLockHelper(endpoint);
        }
    }

    public class EndpointTypeSafeLockHelper : EndpointTypeManagerHelper
    {
        public bool IsUnlocked { get; private set; }
        private bool LowBatery;

        public EndpointTypeSafeLockHelper(Endpoint endpoint) : base(endpoint)
        {
            LowBatery = false;
            IsUnlocked = false;
        }

        public override String GetSceneDescription()
        {
            return string.Empty;
        }

        public override List<CardCellViewModel> ListOfModelsAvailableForEnrollment()
        {
            // A new empty list on each call: this helper offers nothing to enroll.
            return new List<CardCellViewModel>();
        }

        protected override void CalculateStatusDescription()
        {
            // Reads IsUnlocked as it stands, so the description reflects the last
            // ProcessEndpointValues run, or locked before any run.
            pStatusDescription = IsUnlocked ? StringResources.Instance.Devices.SafeLock_Unlocked : StringResources.Instance.Devices.SafeLock_Locked;
        }

        protected override void ProcessEndpointValues()
        {
            IsUnlocked = MockHelper.GetIsSafeLockUnlocked();
            LowBatery = MockHelper.GetIsSafeLockLowBattery();
        }

        public override string GetMessages()
        {
            string aux = base.GetMessages();

            // Low battery replaces whatever message the base returned instead of appending to it.
            if (LowBatery)
                aux = StringResources.Instance.Devices.DeviceWithLowBattery;

            return aux;
        }        
    }
}
