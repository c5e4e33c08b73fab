/*
 * Defines the defaults that every device model shares and the hooks each concrete model must fill
 * in. Capability flags and counts are virtual properties with fixed defaults, so a subclass
 * overrides only what differs: Wi-Fi and cloud switch on, Bluetooth and QR off, and no endpoint
 * enrollment. Device creation funnels through the seven-argument CreateDefaultDevice.
 * CreateDefaultEndpoint gives subclasses a blank endpoint to adjust inside their own
 * CreateDefaultEndpointsForDevice. The configuration page, registration commands and advanced
 * settings view all default to null, meaning a model offers none of them unless it overrides them.
 */
using System.Collections.Generic;
using Jalvabex.Foundation.Services;
using Xamarin.Forms;

namespace Jalvabex.Mobile.DeviceModels
{
    public abstract class DeviceModelBaseClass
    {
        public virtual bool UsesWifi { get { return true; } }
        public virtual bool UsesBluetooth { get { return false; } }
        public virtual bool UsesQR { get { return false; } }
        public virtual bool MustConfigureBeforeUseIt { get { return false; } }
        public virtual bool SupportsCloudSwitch { get { return true; } }
        public virtual bool SupportsEndpointEnrollment { get { return false; } }
        /// <summary>
        /// Zero, together with SupportsEndpointEnrollment returning false, means a model with no
        /// overrides accepts no enrolled endpoints.
        /// </summary>
        public virtual int MaxNumberOfEnrolledEndpoints { get { return 0; } }
        public virtual int MinNumberOfEditableEndpointsForEndpointExpand { get { return 1; } }
        public virtual int NumberOfEndpointsToExcludeForReloadItemsFromDatabase { get { return 0; } }


        /// <summary>
        /// An empty string rather than null, so callers can use it without a null check; models
        /// that need a deletion warning override it.
        /// </summary>
        public virtual string DeletionMessage { get { return ""; } }

        public abstract string ModelCode { get; }
        public abstract string DeviceName { get; }
        public abstract string ModelDescription { get; }
        public abstract string ImageName { get; }

        public virtual Jalvabex.Foundation.Services.Device CreateDefaultDevice(long homeid, string description, string deviceModel, string firmwareVersion, string address)
        {
            // Forwards with empty username and password, so an override of the seven-argument
            // overload also changes what this overload returns.
            return CreateDefaultDevice(homeid, description, deviceModel, firmwareVersion, address, "", "");
        }

        public virtual Jalvabex.Foundation.Services.Device CreateDefaultDevice(long homeid, string description, string deviceModel, string firmwareVersion, string address, string username, string password)
        {
            // TechnologyID is always set to IP here, whatever UsesWifi or UsesBluetooth report; a
            // model that needs another technology must override this method.
            Jalvabex.Foundation.Services.Device device = new Jalvabex.Foundation.Services.Device
            {
                HomeID = homeid,
                Description = description,
                DeviceModel = deviceModel,
                FirmwareVersion = firmwareVersion,
                TechnologyID = DeviceTechnology.IP,
                Address = address,
                Username = username,
                Password = password
            };

            return device;
        }

        /// <summary>
        /// Returns an endpoint with zero IDs, empty strings, null Groups and Parameters, Functional
        /// and IsEditable true, and Unknown metering. Subclasses set the fields that matter before
        /// adding it to their default list.
        /// </summary>
        protected Endpoint CreateDefaultEndpoint()
        {
            Endpoint endpoint = new Endpoint
            {
                EndpointID = 0,
                DeviceID = 0,
                HomeID = 0,
                Description = "",
                ScriptObjectID = "",
                Address = "",
                DeviceAddress = "",
                DeviceModelDesc = "",
                Functional = true,
                Groups = null,
                Parameters = null,
                IsEditable = true,
                MeteringUnitID = (int)MeteringUnits.Unknown
            };

            return endpoint;
        }

        public abstract List<Endpoint> CreateDefaultEndpointsForDevice(string defaultDeviceName);

        public abstract EndpointTypeHelperBaseClass GetEndpointTypeHelper(Endpoint endpoint);

        /// <summary>
        /// Null means the model has no configuration page, so callers must check before navigating.
        /// </summary>
        public virtual ContentPage GetManageDeviceConfigurationPage(long deviceID, string deviceAddress)
        {
            return null;
        }

        /// <summary>
        /// Null, not an empty list, signals that nothing is sent during registration.
        /// </summary>
        public virtual List<CustomCommandToSendStruct> GetConfigurationToApplyDuringDeviceRegistration(string macBeingRegistered)
        {
            return null;
        }

        /// <summary>
        /// Null means no advanced settings view; popUpContainer is unused in this default.
        /// </summary>
        public virtual Jalvabex.Mobile.Core.Pages.AdvancedSettingsBaseView GetAdvancedSettingsView(long deviceID, string deviceAddress, Xamarin.Forms.AbsoluteLayout popUpContainer)
        {
            return null;
        }
    }

}
