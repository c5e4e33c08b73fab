/*
 * Auto-properties for one count row keyed by Year, Month and Model.
 */
namespace Jalvabex.Foundation.Services
{
	public class DashboardNumberOfDevicesPerPeriodAndModel
	{
		public int Year { get; set; }
		public int Month { get; set; }
		public string Model { get; set; }
		public int NumberOfDevices { get; set; }
	}
}
