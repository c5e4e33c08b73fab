/*
 * Wraps a ResponseContract status with a list of EndpointValuesOfScene, each a scene id and its
 * endpoint values; the list is stored as passed.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class ListOfScenesOfEndpointResponse
	{
		public ResponseContract ResponseStatus;
		public List<EndpointValuesOfScene> EndpointValuesOfScene;

		public ListOfScenesOfEndpointResponse(ResponseContract ResponseStatus, List<EndpointValuesOfScene> EndpointValuesOfScene)
		{
			this.ResponseStatus = ResponseStatus;
			this.EndpointValuesOfScene = EndpointValuesOfScene;
		}

		public ListOfScenesOfEndpointResponse()
		{
		}
	}
}
