/*
 * Groups a ResponseContract status with four lists of dashboard records: homes, devices, histories
 * and guests.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class DBAccountInformationresponse
	{
		public ResponseContract ResponseStatus;
		public List<DashboardHome> Homes;
		public List<DashboardDevice> Devices;
		public List<DashboardHistory> Histories;
		public List<DashboardGuest> Guests;

		/// <summary>
		/// Each list reference is stored as given, not copied; with the parameterless constructor
		/// all four stay null, so readers must not assume empty lists.
		/// </summary>
		public DBAccountInformationresponse(ResponseContract ResponseStatus, List<DashboardHome> Homes, List<DashboardDevice> Devices, List<DashboardHistory> Histories, List<DashboardGuest> Guests)
		{
			this.ResponseStatus = ResponseStatus;
			this.Homes = Homes;
			this.Devices = Devices;
			this.Histories = Histories;
			this.Guests = Guests;
		}

		public DBAccountInformationresponse()
		{
		}
	}
}
