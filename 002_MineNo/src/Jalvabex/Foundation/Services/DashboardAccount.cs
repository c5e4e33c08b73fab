/*
 * Holds one account row: a long AccountID, first name, last name and e-mail strings, and an
 * activation DateTimeDT, set in that order by the constructor.
 */
namespace Jalvabex.Foundation.Services
{
	public class DashboardAccount
	{
		public long AccountID;
		public string Firstname;
		public string Lastname;
		public string EMail;
		public DateTimeDT ActivationDateTime;

		public DashboardAccount(long AccountID, string Firstname, string Lastname, string EMail, DateTimeDT ActivationDateTime)
		{
			this.AccountID = AccountID;
			this.Firstname = Firstname;
			this.Lastname = Lastname;
			this.EMail = EMail;
			this.ActivationDateTime = ActivationDateTime;
		}

		public DashboardAccount()
		{
		}
	}
}
