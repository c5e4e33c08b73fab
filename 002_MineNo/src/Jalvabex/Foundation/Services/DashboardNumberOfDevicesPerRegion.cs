/*
 * Pairs an int NumberOfDevices count with a RegionName string; both take defaults under the
 * parameterless constructor.
 */
namespace Jalvabex.Foundation.Services
{
	public class DashboardNumberOfDevicesPerRegion
	{
		public int NumberOfDevices;
		public string RegionName;

		public DashboardNumberOfDevicesPerRegion(int NumberOfDevices, string RegionName)
		{
			this.NumberOfDevices = NumberOfDevices;
			this.RegionName = RegionName;
		}

		public DashboardNumberOfDevicesPerRegion()
		{
		}
	}
}
