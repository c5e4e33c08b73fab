/*
 * Maps endpoints between the model and two database row types. Both model-to-row methods copy the
 * same fields, stamp the row with the caller's homeID rather than the endpoint's own, and store
 * Groups and Parameters as JSON text. The row-to-model method reads Groups and Parameters from the
 * row's own members and takes HomeID from the row.
 */
using Newtonsoft.Json;
using Jalvabex.Foundation.Services;


using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Helpers
{
    public static class EntityEndpointsHelper
    {
        /// <summary>
        /// Builds the row used for data-packet endpoints; the only difference from
        /// EndpointToEndpointDBItem is the row type returned.
        /// </summary>
        public static DataPacketEndpointDBItem EndpointToDataPacketEndpointDBItem(Endpoint e, long homeID)
        {
            return new DataPacketEndpointDBItem
            {
                EndpointID = e.EndpointID,
                DeviceID = e.DeviceID,
                EndpointType = e.EndpointType,
                DeviceModelDesc = e.DeviceModelDesc,
                EndpointModelDesc = e.EndpointModelDesc,
                DeviceAddress = e.DeviceAddress,
                Address = e.Address,
                Description = e.Description,
                Capabilities = e.Capabilities,
                HomeID = homeID,
                IsEditable = e.IsEditable,
                GroupsAsJson = JsonConvert.SerializeObject(e.Groups),
                ParametersAsJson = JsonConvert.SerializeObject(e.Parameters)
            };
        }

        /// <summary>
        /// HomeID comes from the homeID argument, so an endpoint carrying a different HomeID is
        /// filed under the caller's home.
        /// </summary>
        public static EndpointDBItem EndpointToEndpointDBItem(Endpoint e, long homeID)
        {
            return new EndpointDBItem
            {
                EndpointID = e.EndpointID,
                DeviceID = e.DeviceID,
                EndpointType = e.EndpointType,
                DeviceModelDesc = e.DeviceModelDesc,
                EndpointModelDesc = e.EndpointModelDesc,
                DeviceAddress = e.DeviceAddress,
                Address = e.Address,
                Description = e.Description,
                Capabilities = e.Capabilities,
                HomeID = homeID,
                IsEditable = e.IsEditable,
                GroupsAsJson = JsonConvert.SerializeObject(e.Groups),
                ParametersAsJson = JsonConvert.SerializeObject(e.Parameters)
            };
        }

        /// <summary>
        /// eDb must not be null; it is read with no check first.
        /// </summary>
        public static Endpoint EndpointDBItemToEndpoint(EndpointDBItem eDb)
        {
            return new Endpoint
            {
                EndpointID = eDb.EndpointID,
                DeviceID = eDb.DeviceID,
                EndpointType = eDb.EndpointType,
                DeviceModelDesc = eDb.DeviceModelDesc,
                EndpointModelDesc = eDb.EndpointModelDesc,
                DeviceAddress = eDb.DeviceAddress,
                Address = eDb.Address,
                Description = eDb.Description,
                Capabilities = eDb.Capabilities,
                HomeID = eDb.HomeID,
                Groups = eDb.Groups,
                IsEditable = eDb.IsEditable,
                Parameters = eDb.Parameters
            };
        }
    }
}
