/*
 * Wraps a ResponseContract status with a list of DeviceToUpdate entries, each a device id and a
 * firmware URL string; the list is stored as passed.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class ListOfDevicesForAutomFirmwUpdateResponse
	{
		public ResponseContract ResponseStatus;
		public List<DeviceToUpdate> DevicesToUpdate;

		public ListOfDevicesForAutomFirmwUpdateResponse(ResponseContract ResponseStatus, List<DeviceToUpdate> DevicesToUpdate)
		{
			this.ResponseStatus = ResponseStatus;
			this.DevicesToUpdate = DevicesToUpdate;
		}

		public ListOfDevicesForAutomFirmwUpdateResponse()
		{
		}
	}
}
