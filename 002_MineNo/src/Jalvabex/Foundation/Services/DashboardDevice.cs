/*
 * Holds one device row for a dashboard: the home description, id, description, creation
 * DateTimeDT, address, two firmware version strings, online and cloud flags, model description and
 * last activity.
 */
namespace Jalvabex.Foundation.Services
{
	public class DashboardDevice
	{
		public string HomeDescription;
		public long DeviceID;
		public string Description;
		public DateTimeDT DateTimeCreated;
		public string Address;
		/// <summary>
		/// Both firmware versions are strings; compared as text, "10" sorts before "9", so numeric
		/// comparison needs parsing first.
		/// </summary>
		public string CurrentFirmwareVersion;
		public string LatestFirmwareVersion;
		public bool IsOnline;
		public string ModelDescription;
		public bool ConnectedToCloud;
		/// <summary>
		/// LastActivity is a plain string, unlike DateTimeCreated, which is a DateTimeDT.
		/// </summary>
		public string LastActivity;

		public DashboardDevice(string HomeDescription, long DeviceID, string Description, DateTimeDT DateTimeCreated, string Address, string CurrentFirmwareVersion, string LatestFirmwareVersion, bool IsOnline, string ModelDescription, bool ConnectedToCloud, string LastActivity)
		{
			this.HomeDescription = HomeDescription;
			this.DeviceID = DeviceID;
			this.Description = Description;
			this.DateTimeCreated = DateTimeCreated;
			this.Address = Address;
			this.CurrentFirmwareVersion = CurrentFirmwareVersion;
			this.LatestFirmwareVersion = LatestFirmwareVersion;
			this.IsOnline = IsOnline;
			this.ModelDescription = ModelDescription;
			this.ConnectedToCloud = ConnectedToCloud;
			this.LastActivity = LastActivity;
		}

		public DashboardDevice()
		{
		}
	}
}
