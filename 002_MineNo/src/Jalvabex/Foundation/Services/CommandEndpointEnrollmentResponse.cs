/*
 * Bundles a bool Result, a ResponseContract status and an EndpointEnrollmentInformation object;
 * the constructor takes Result first, unlike sibling responses that lead with the status.
 */
namespace Jalvabex.Foundation.Services
{
	public class CommandEndpointEnrollmentResponse
	{
		public bool Result;
		public ResponseContract ResponseStatus;
		public EndpointEnrollmentInformation Information;

		public CommandEndpointEnrollmentResponse(bool Result, ResponseContract ResponseStatus, EndpointEnrollmentInformation Information)
		{
			this.Result = Result;
			this.ResponseStatus = ResponseStatus;
			this.Information = Information;
		}

		public CommandEndpointEnrollmentResponse()
		{
		}
	}
}
