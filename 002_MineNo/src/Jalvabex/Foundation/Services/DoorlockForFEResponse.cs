/*
 * Wraps a ResponseContract status and a list of DoorlockForFE values, stored by reference and null
 * after the parameterless constructor.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class DoorlockForFEResponse
	{
		public ResponseContract ResponseStatus;
		public List<DoorlockForFE> Values;

		public DoorlockForFEResponse(ResponseContract ResponseStatus, List<DoorlockForFE> Values)
		{
			this.ResponseStatus = ResponseStatus;
			this.Values = Values;
		}

		public DoorlockForFEResponse()
		{
		}
	}
}
