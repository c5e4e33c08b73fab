/*
 * Same shape as EndpointValues, but the list is keyed by a long SceneID instead of an endpoint id.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class EndpointValuesOfScene
	{
		public long SceneID;
		public List<EndpointValue> Values;

		public EndpointValuesOfScene(long SceneID, List<EndpointValue> Values)
		{
			this.SceneID = SceneID;
			this.Values = Values;
		}

		public EndpointValuesOfScene()
		{
		}
	}
}
