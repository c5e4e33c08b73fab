/*
 * Reports which access-control sample serial numbers were handled: a list of succeeded int ids and
 * one int error id, next to a ResponseContract status.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class EndpointAccessControlEntryResponse
	{
		public ResponseContract ResponseStatus;
		public List<int> SampleSerialNumberIDSucceeded;
		/// <summary>
		/// A single int, so at most one failing id fits; left unset it reads 0, which cannot be
		/// told apart from an id of 0.
		/// </summary>
		public int SampleSerialNumberIDError;

		public EndpointAccessControlEntryResponse(ResponseContract ResponseStatus, List<int> SampleSerialNumberIDSucceeded, int SampleSerialNumberIDError)
		{
			this.ResponseStatus = ResponseStatus;
			this.SampleSerialNumberIDSucceeded = SampleSerialNumberIDSucceeded;
			this.SampleSerialNumberIDError = SampleSerialNumberIDError;
		}

		public EndpointAccessControlEntryResponse()
		{
		}
	}
}
