/*
 * Wraps a ResponseContract status around one DashboardSummaryInformation object; both are plain
 * references, null after the parameterless constructor.
 */
namespace Jalvabex.Foundation.Services
{
	public class DBSummaryInformationResponse
	{
		public ResponseContract ResponseStatus;
		public DashboardSummaryInformation SummaryInformation;

		public DBSummaryInformationResponse(ResponseContract ResponseStatus, DashboardSummaryInformation SummaryInformation)
		{
			this.ResponseStatus = ResponseStatus;
			this.SummaryInformation = SummaryInformation;
		}

		public DBSummaryInformationResponse()
		{
		}
	}
}
