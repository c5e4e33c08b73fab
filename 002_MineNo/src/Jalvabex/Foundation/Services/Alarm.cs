/*
 * Holds one alarm record: long ids for the alarm, device and endpoint, each id paired with a
 * description string, int type and severity ids with their descriptions, comments and a creation
 * DateTimeDT.
 */
namespace Jalvabex.Foundation.Services
{
	public class Alarm
	{
		public long AlarmID;
		public int AlarmNumber;
		public long DeviceID;
		public string DeviceDesc;
		public long EndpointID;
		public string EndpointDesc;
		public int AlarmTypeID;
		public int AlarmTypeSeverityID;
		public string AlarmTypeSeverityDesc;
		public string AlarmTypeDesc;
		public string Comments;
		public DateTimeDT DateTimeCreated;

		/// <summary>
		/// Arguments map one to one onto fields in declaration order; several neighbouring
		/// parameters share a type, so a swapped argument still compiles.
		/// </summary>
		public Alarm(long AlarmID, int AlarmNumber, long DeviceID, string DeviceDesc, long EndpointID, string EndpointDesc, int AlarmTypeID, int AlarmTypeSeverityID, string AlarmTypeSeverityDesc, string AlarmTypeDesc, string Comments, DateTimeDT DateTimeCreated)
		{
			this.AlarmID = AlarmID;
			this.AlarmNumber = AlarmNumber;
			this.DeviceID = DeviceID;
			this.DeviceDesc = DeviceDesc;
			this.EndpointID = EndpointID;
			this.EndpointDesc = EndpointDesc;
			this.AlarmTypeID = AlarmTypeID;
			this.AlarmTypeSeverityID = AlarmTypeSeverityID;
			this.AlarmTypeSeverityDesc = AlarmTypeSeverityDesc;
			this.AlarmTypeDesc = AlarmTypeDesc;
			this.Comments = Comments;
			this.DateTimeCreated = DateTimeCreated;
		}

		public Alarm()
		{
		}
	}
}
