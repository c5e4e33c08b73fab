/*
 * Describes one access-control time slot for an endpoint: identifiers, a description, an
 * AccessControlType, seven per-day flags, and separate date and time bounds, all public fields set
 * in declaration order by the full constructor.
 */
namespace Jalvabex.Foundation.Services
{
	public class AccessControlSlot
	{
		public long AccessControlSlotID;
		public long EndpointID;
		public int SlotID;
		public string Description;
		public AccessControlType AccessControlType;
		/// <summary>
		/// The seven day flags are independent bools taken Monday to Sunday; nothing here requires
		/// any to be set, and swapped arguments shift days silently.
		/// </summary>
		public bool OnMonday;
		public bool OnTuesday;
		public bool OnWednesday;
		public bool OnThursday;
		public bool OnFriday;
		public bool OnSaturday;
		public bool OnSunday;
		/// <summary>
		/// Dates and times are separate DateDT and TimeDT references; no check that From precedes
		/// To, and the parameterless constructor leaves all four null.
		/// </summary>
		public DateDT DateFrom;
		public DateDT DateTo;
		public TimeDT TimeFrom;
		public TimeDT TimeTo;

		public AccessControlSlot(long AccessControlSlotID, long EndpointID, int SlotID, string Description, AccessControlType AccessControlType, bool OnMonday, bool OnTuesday, bool OnWednesday, bool OnThursday, bool OnFriday, bool OnSaturday, bool OnSunday, DateDT DateFrom, DateDT DateTo, TimeDT TimeFrom, TimeDT TimeTo)
		{
			this.AccessControlSlotID = AccessControlSlotID;
			this.EndpointID = EndpointID;
			this.SlotID = SlotID;
			this.Description = Description;
			this.AccessControlType = AccessControlType;
			this.OnMonday = OnMonday;
			this.OnTuesday = OnTuesday;
			this.OnWednesday = OnWednesday;
			this.OnThursday = OnThursday;
			this.OnFriday = OnFriday;
			this.OnSaturday = OnSaturday;
			this.OnSunday = OnSunday;
			this.DateFrom = DateFrom;
			this.DateTo = DateTo;
			this.TimeFrom = TimeFrom;
			this.TimeTo = TimeTo;
		}

		public AccessControlSlot()
		{
		}
	}
}
