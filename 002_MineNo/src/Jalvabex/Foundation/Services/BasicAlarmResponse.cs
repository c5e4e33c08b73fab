/*
 * Pairs a ResponseContract status with one long AlarmID; the parameterless constructor leaves the
 * status null and the id zero.
 */
namespace Jalvabex.Foundation.Services
{
	public class BasicAlarmResponse
	{
		public ResponseContract ResponseStatus;
		public long AlarmID;

		public BasicAlarmResponse(ResponseContract ResponseStatus, long AlarmID)
		{
			this.ResponseStatus = ResponseStatus;
			this.AlarmID = AlarmID;
		}

		public BasicAlarmResponse()
		{
		}
	}
}
