/*
 * Wraps a ResponseContract status with a list of LoginDetails records, stored by reference and
 * null when not set.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class ListOfLoginDetailsResponse
	{
		public ResponseContract ResponseStatus;
		public List<LoginDetails> LoginsDetails;

		public ListOfLoginDetailsResponse(ResponseContract ResponseStatus, List<LoginDetails> LoginsDetails)
		{
			this.ResponseStatus = ResponseStatus;
			this.LoginsDetails = LoginsDetails;
		}

		public ListOfLoginDetailsResponse()
		{
		}
	}
}
