/*
 * Pairs a ResponseContract status with a list of long ids; the list is null after the
 * parameterless constructor.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class ListOfIDsResponse
	{
		public ResponseContract ResponseStatus;
		public List<long> IDs;

		public ListOfIDsResponse(ResponseContract ResponseStatus, List<long> IDs)
		{
			this.ResponseStatus = ResponseStatus;
			this.IDs = IDs;
		}

		public ListOfIDsResponse()
		{
		}
	}
}
