/*
 * Returns a ResponseContract status with a list of DashboardAccount records; the list given to the
 * constructor is stored by reference, not copied.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class DBAccountResponse
	{
		public ResponseContract ResponseStatus;
		public List<DashboardAccount> Accounts;

		public DBAccountResponse(ResponseContract ResponseStatus, List<DashboardAccount> Accounts)
		{
			this.ResponseStatus = ResponseStatus;
			this.Accounts = Accounts;
		}

		public DBAccountResponse()
		{
		}
	}
}
