/*
 * Wraps a ResponseContract status and a list of AccessControlUser objects; the constructor keeps
 * the list reference itself, so later edits to it show through.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class ListOfAccessControlUserResponse
	{
		public ResponseContract ResponseStatus;
		public List<AccessControlUser> AccessControlUsers;

		public ListOfAccessControlUserResponse(ResponseContract ResponseStatus, List<AccessControlUser> AccessControlUsers)
		{
			this.ResponseStatus = ResponseStatus;
			this.AccessControlUsers = AccessControlUsers;
		}

		public ListOfAccessControlUserResponse()
		{
		}
	}
}
