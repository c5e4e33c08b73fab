/*
 * Represents an access-control user with ids, display and entry strings, guest account strings,
 * and two lists: home ids and AccessControlSlot door-lock entries.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class AccessControlUser
	{
		public long AccessControlUserID;
		public int UserID;
		public string DisplayName;
		public string EntryCode;
		public string GuestAccountFirstname;
		public string GuestAccountLastname;
		public string GuestAccountEmail;
		/// <summary>
		/// HomeIDs and DoorLocks keep the exact list instances passed in, so later changes by the
		/// caller show through here; the parameterless constructor leaves both null.
		/// </summary>
		public List<long> HomeIDs;
		public List<AccessControlSlot> DoorLocks;

		public AccessControlUser(long AccessControlUserID, int UserID, string DisplayName, string EntryCode, string GuestAccountFirstname, string GuestAccountLastname, string GuestAccountEmail, List<long> HomeIDs, List<AccessControlSlot> DoorLocks)
		{
			this.AccessControlUserID = AccessControlUserID;
			this.UserID = UserID;
			this.DisplayName = DisplayName;
			this.EntryCode = EntryCode;
			this.GuestAccountFirstname = GuestAccountFirstname;
			this.GuestAccountLastname = GuestAccountLastname;
			this.GuestAccountEmail = GuestAccountEmail;
			this.HomeIDs = HomeIDs;
			this.DoorLocks = DoorLocks;
		}

		public AccessControlUser()
		{
		}
	}
}
