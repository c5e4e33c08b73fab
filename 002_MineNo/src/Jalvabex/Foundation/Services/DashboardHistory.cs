/*
 * Pairs a DeviceName string with a DateTimeDeleted value, both null after the parameterless
 * constructor.
 */
namespace Jalvabex.Foundation.Services
{
	public class DashboardHistory
	{
		public string DeviceName;
		public DateTimeDT DateTimeDeleted;

		public DashboardHistory(string DeviceName, DateTimeDT DateTimeDeleted)
		{
			this.DeviceName = DeviceName;
			this.DateTimeDeleted = DateTimeDeleted;
		}

		public DashboardHistory()
		{
		}
	}
}
