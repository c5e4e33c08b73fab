/*
 * Returns a ResponseContract status with a DateTimeDT; the field named DateTime holds that
 * DateTimeDT, not System.DateTime.
 */
namespace Jalvabex.Foundation.Services
{
	using System;
	
	public class DateTimeResponse
	{
		public ResponseContract ResponseStatus;
		public DateTimeDT DateTime;

		public DateTimeResponse(ResponseContract ResponseStatus, DateTimeDT DateTime)
		{
			this.ResponseStatus = ResponseStatus;
			this.DateTime = DateTime;
		}

		public DateTimeResponse()
		{
		}
	}
}
