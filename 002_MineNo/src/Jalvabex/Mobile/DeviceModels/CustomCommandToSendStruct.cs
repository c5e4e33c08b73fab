using Jalvabex.Mobile.Core.UDPHandling;

namespace Jalvabex.Mobile.DeviceModels
{
    /// <summary>
    /// A custom command a device model sends to an endpoint of the device while it is registered
    /// </summary>
    public class CustomCommandToSendStruct
    {
        public HACommand_CustomCommand CustomCmd { get; set; }
        /// <summary>
        /// Address of the endpoint on the device that receives CustomCmd.
        /// </summary>
        public byte EndpointAddress { get; set; }
    }
}
