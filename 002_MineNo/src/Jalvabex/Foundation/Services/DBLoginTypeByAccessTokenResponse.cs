/*
 * Wraps a ResponseContract status with a list of DashboardLoginType rows; the list is kept by
 * reference and stays null under the parameterless constructor.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class DBLoginTypeByAccessTokenResponse
	{
		public ResponseContract ResponseStatus;
		public List<DashboardLoginType> LoginTypeByAccessToken;

		public DBLoginTypeByAccessTokenResponse(ResponseContract ResponseStatus, List<DashboardLoginType> LoginTypeByAccessToken)
		{
			this.ResponseStatus = ResponseStatus;
			this.LoginTypeByAccessToken = LoginTypeByAccessToken;
		}

		public DBLoginTypeByAccessTokenResponse()
		{
		}
	}
}
