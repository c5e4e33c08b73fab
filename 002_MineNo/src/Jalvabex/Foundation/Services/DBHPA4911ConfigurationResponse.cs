/*
 * Wraps a ResponseContract status and a list of DashboardHPA4911Configuration records; although
 * the field name is singular it holds a List, which stays null after the parameterless
 * constructor.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class DBHPA4911ConfigurationResponse
	{
		public ResponseContract ResponseStatus;
		public List<DashboardHPA4911Configuration> HPA4911Configuration;

		public DBHPA4911ConfigurationResponse(ResponseContract ResponseStatus, List<DashboardHPA4911Configuration> HPA4911Configuration)
		{
			this.ResponseStatus = ResponseStatus;
			this.HPA4911Configuration = HPA4911Configuration;
		}

		public DBHPA4911ConfigurationResponse()
		{
		}
	}
}
