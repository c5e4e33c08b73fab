/*
 * Wraps a ResponseContract status with a list of TupleLongLongString values; the list reference is
 * kept as given, not copied.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class ListOfTupleLongLongStringResponse
	{
		public ResponseContract ResponseStatus;
		public List<TupleLongLongString> Values;

		public ListOfTupleLongLongStringResponse(ResponseContract ResponseStatus, List<TupleLongLongString> Values)
		{
			this.ResponseStatus = ResponseStatus;
			this.Values = Values;
		}

		public ListOfTupleLongLongStringResponse()
		{
		}
	}
}
