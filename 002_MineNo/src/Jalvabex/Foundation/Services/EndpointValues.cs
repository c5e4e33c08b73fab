/*
 * Groups a list of EndpointValue entries under one long EndpointID; the list is stored as passed.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class EndpointValues
	{
		public long EndpointID;
		public List<EndpointValue> Values;

		public EndpointValues(long EndpointID, List<EndpointValue> Values)
		{
			this.EndpointID = EndpointID;
			this.Values = Values;
		}

		public EndpointValues()
		{
		}
	}
}
