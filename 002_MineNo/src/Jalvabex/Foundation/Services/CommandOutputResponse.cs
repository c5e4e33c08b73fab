/*
 * Carries a ResponseContract status, a bool Result, an int command id and a string payload, in
 * that constructor order; the parameterless form leaves both references null.
 */
namespace Jalvabex.Foundation.Services
{
	public class CommandOutputResponse
	{
		public ResponseContract ResponseStatus;
		public bool Result;
		public int ResponseCommandID;
		public string ResponseBytesBase64;

		public CommandOutputResponse(ResponseContract ResponseStatus, bool Result, int ResponseCommandID, string ResponseBytesBase64)
		{
			this.ResponseStatus = ResponseStatus;
			this.Result = Result;
			this.ResponseCommandID = ResponseCommandID;
			this.ResponseBytesBase64 = ResponseBytesBase64;
		}

		public CommandOutputResponse()
		{
		}
	}
}
