/*
 * Wraps a ResponseContract status with a list of Alarm records, stored by reference and null after
 * the parameterless constructor.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class ListOfAlarmsResponse
	{
		public ResponseContract ResponseStatus;
		public List<Alarm> Alarms;

		public ListOfAlarmsResponse(ResponseContract ResponseStatus, List<Alarm> Alarms)
		{
			this.ResponseStatus = ResponseStatus;
			this.Alarms = Alarms;
		}

		public ListOfAlarmsResponse()
		{
		}
	}
}
