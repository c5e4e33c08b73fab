/*
 * Wraps a ResponseContract status with a list of Scene objects, stored by reference and null after
 * the parameterless constructor.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class ListOfScenesResponse
	{
		public ResponseContract ResponseStatus;
		public List<Scene> Scenes;

		public ListOfScenesResponse(ResponseContract ResponseStatus, List<Scene> Scenes)
		{
			this.ResponseStatus = ResponseStatus;
			this.Scenes = Scenes;
		}

		public ListOfScenesResponse()
		{
		}
	}
}
