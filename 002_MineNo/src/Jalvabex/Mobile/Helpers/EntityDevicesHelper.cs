/*
 * Converts devices between the model and the database row shape in both directions by copying each
 * field. Going into the row, Parameters is serialized with Newtonsoft.Json into ParametersAsJson.
 * Coming back, Parameters is read from the row's own Parameters member.
 */
using Newtonsoft.Json;

using Jalvabex.Foundation.Services;

using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Helpers
{
    public static class EntityDevicesHelper
    {
        /// <summary>
        /// d must not be null, since every field is read from it directly.
        /// </summary>
        public static DeviceDBItem DeviceToDeviceDBItem(Device d, long homeID)
        {
            return new DeviceDBItem
            {
                DeviceID = d.DeviceID,
                HomeID = d.HomeID,
                Description = d.Description,
                DeviceModel = d.DeviceModel,
                Address = d.Address,
                FirmwareVersion = d.FirmwareVersion,
                IsOnline = d.IsOnline,
                NewFirmwareAvailable = d.NewFirmwareAvailable,
                NumberOfEndpoints = d.NumberOfEndpoints,
                ParametersAsJson = JsonConvert.SerializeObject(d.Parameters),
                AutomaticFirmwareUpdate = d.AutomaticFirmwareUpdate,
                Username = d.Username,
                Password = d.Password
            };
        }

        /// <summary>
        /// dDB must not be null, since its members are read with no check first.
        /// </summary>
        public static Device DeviceDBItemToDevice(DeviceDBItem dDB)
        {
            return new Device
            {
                DeviceID = dDB.DeviceID,
                HomeID = dDB.HomeID,
                Description = dDB.Description,
                DeviceModel = dDB.DeviceModel,
                Address = dDB.Address,
                FirmwareVersion = dDB.FirmwareVersion,
                IsOnline = dDB.IsOnline,
                NewFirmwareAvailable = dDB.NewFirmwareAvailable,
                NumberOfEndpoints = dDB.NumberOfEndpoints,
                Parameters = dDB.Parameters,
                AutomaticFirmwareUpdate = dDB.AutomaticFirmwareUpdate,
                Username = dDB.Username,
                Password = dDB.Password
            };
        }
    }
}
