/*
 * Pairs a long DeviceID with a FirmwareUrl string; both take defaults under the parameterless
 * constructor.
 */
namespace Jalvabex.Foundation.Services
{
	public class DeviceToUpdate
	{
		public long DeviceID;
		public string FirmwareUrl;

		public DeviceToUpdate(long DeviceID, string FirmwareUrl)
		{
			this.DeviceID = DeviceID;
			this.FirmwareUrl = FirmwareUrl;
		}

		public DeviceToUpdate()
		{
		}
	}
}
