/*
 * Holds one access-control record as six public fields: a sample serial number, three enum-typed
 * values, a user id and a DateTimeDT timestamp.
 */
namespace Jalvabex.Foundation.Services
{
	public class AccessControlEntry
	{
		public int SampleSerialNumber;
		public AccessControlStatusType Status;
		public AccessControlReasonType Reason;
		public AccessControlSourceType Source;
		public int UserID;
		public DateTimeDT Timestamp;

		public AccessControlEntry(int SampleSerialNumber, AccessControlStatusType Status, AccessControlReasonType Reason, AccessControlSourceType Source, int UserID, DateTimeDT Timestamp)
		{
			this.SampleSerialNumber = SampleSerialNumber;
			this.Status = Status;
			this.Reason = Reason;
			this.Source = Source;
			this.UserID = UserID;
			this.Timestamp = Timestamp;
		}

		/// <summary>
		/// Leaves every field at its default, so Timestamp is null and each enum field holds its
		/// zero value until assigned.
		/// </summary>
		public AccessControlEntry()
		{
		}
	}
}
