/*
 * Pairs an Email string with a DateTimeInvited value; both are null after the parameterless
 * constructor.
 */
namespace Jalvabex.Foundation.Services
{
	public class DashboardGuest
	{
		public string Email;
		public DateTimeDT DateTimeInvited;

		public DashboardGuest(string Email, DateTimeDT DateTimeInvited)
		{
			this.Email = Email;
			this.DateTimeInvited = DateTimeInvited;
		}

		public DashboardGuest()
		{
		}
	}
}
