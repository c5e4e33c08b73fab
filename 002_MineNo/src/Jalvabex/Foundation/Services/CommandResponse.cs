/*
 * Reports a ResponseContract status, a bool Result and a long ElapsedMilliseconds; a long holds
 * durations far past the int limit of about 24.8 days.
 */
namespace Jalvabex.Foundation.Services
{
	public class CommandResponse
	{
		public ResponseContract ResponseStatus;
		public bool Result;
		public long ElapsedMilliseconds;

		public CommandResponse(ResponseContract ResponseStatus, bool Result, long ElapsedMilliseconds)
		{
			this.ResponseStatus = ResponseStatus;
			this.Result = Result;
			this.ElapsedMilliseconds = ElapsedMilliseconds;
		}

		public CommandResponse()
		{
		}
	}
}
