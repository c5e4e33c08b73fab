/*
 * Reports metering sample outcomes: a list of succeeded int ids and one int error id, next to a
 * ResponseContract status.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class EndpointMeteringResponse
	{
		public ResponseContract ResponseStatus;
		public List<int> MeteringSampleIDSucceeded;
		/// <summary>
		/// One int holds at most one failing id; unset it reads 0, the same as an id of 0.
		/// </summary>
		public int MeteringSampleIDError;

		public EndpointMeteringResponse(ResponseContract ResponseStatus, List<int> MeteringSampleIDSucceeded, int MeteringSampleIDError)
		{
			this.ResponseStatus = ResponseStatus;
			this.MeteringSampleIDSucceeded = MeteringSampleIDSucceeded;
			this.MeteringSampleIDError = MeteringSampleIDError;
		}

		public EndpointMeteringResponse()
		{
		}
	}
}
