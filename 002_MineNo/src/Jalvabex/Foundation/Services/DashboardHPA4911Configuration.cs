/*
 * Holds one configuration row: a bool IsToggle and three ints for the IR protocol code, configured
 * sensors and number of endpoints, all false or zero by default.
 */
namespace Jalvabex.Foundation.Services
{
	public class DashboardHPA4911Configuration
	{
		public bool IsToggle;
		public int IRProtocolCode;
		public int ConfiguredSensors;
		public int NumberOfEndpoints;

		public DashboardHPA4911Configuration(bool IsToggle, int IRProtocolCode, int ConfiguredSensors, int NumberOfEndpoints)
		{
			this.IsToggle = IsToggle;
			this.IRProtocolCode = IRProtocolCode;
			this.ConfiguredSensors = ConfiguredSensors;
			this.NumberOfEndpoints = NumberOfEndpoints;
		}

		public DashboardHPA4911Configuration()
		{
		}
	}
}
