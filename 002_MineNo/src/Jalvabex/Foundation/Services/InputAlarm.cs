/*
 * Carries a subset of Alarm's fields (number, device id, endpoint id and comments) without the
 * AlarmID, type details or creation time.
 */
namespace Jalvabex.Foundation.Services
{
	public class InputAlarm
	{
		public int AlarmNumber;
		public long DeviceID;
		public long EndpointID;
		public string Comments;

		public InputAlarm(int AlarmNumber, long DeviceID, long EndpointID, string Comments)
		{
			this.AlarmNumber = AlarmNumber;
			this.DeviceID = DeviceID;
			this.EndpointID = EndpointID;
			this.Comments = Comments;
		}

		public InputAlarm()
		{
		}
	}
}
