/*
 * Collects summary figures for one app: its name, int counts of accounts, devices, scenes and
 * offline devices, and two HTML strings.
 */
namespace Jalvabex.Foundation.Services
{
	public class DashboardSummaryInformation
	{
		public string AppName;
		public int NumberOfAccounts;
		public int NumberOfDevices;
		public int NumberOfScenes;
		public int NumberOfOfflineDevices;
		/// <summary>
		/// The HTML strings are set apart from the counts, so nothing guarantees they agree with
		/// NumberOfDevices or NumberOfOfflineDevices.
		/// </summary>
		public string HtmlDataDevicesPerState;
		public string HtmlDataDevicesPerModel;

		public DashboardSummaryInformation(string AppName, int NumberOfAccounts, int NumberOfDevices, int NumberOfScenes, int NumberOfOfflineDevices, string HtmlDataDevicesPerState, string HtmlDataDevicesPerModel)
		{
			this.AppName = AppName;
			this.NumberOfAccounts = NumberOfAccounts;
			this.NumberOfDevices = NumberOfDevices;
			this.NumberOfScenes = NumberOfScenes;
			this.NumberOfOfflineDevices = NumberOfOfflineDevices;
			this.HtmlDataDevicesPerState = HtmlDataDevicesPerState;
			this.HtmlDataDevicesPerModel = HtmlDataDevicesPerModel;
		}

		public DashboardSummaryInformation()
		{
		}
	}
}
