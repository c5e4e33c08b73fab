/*
 * Pairs an int NumberOfDevices count with a Description string for one device model row.
 */
namespace Jalvabex.Foundation.Services
{
	public class DashboardNumberOfDevicesPerDeviceModel
	{
		public int NumberOfDevices;
		public string Description;

		public DashboardNumberOfDevicesPerDeviceModel(int NumberOfDevices, string Description)
		{
			this.NumberOfDevices = NumberOfDevices;
			this.Description = Description;
		}

		public DashboardNumberOfDevicesPerDeviceModel()
		{
		}
	}
}
