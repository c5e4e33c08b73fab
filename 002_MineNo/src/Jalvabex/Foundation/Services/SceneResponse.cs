/*
 * Wraps a ResponseContract status around one Scene, both null after the parameterless constructor.
 */
namespace Jalvabex.Foundation.Services
{
	public class SceneResponse
	{
		public ResponseContract ResponseStatus;
		public Scene Scene;

		public SceneResponse(ResponseContract ResponseStatus, Scene Scene)
		{
			this.ResponseStatus = ResponseStatus;
			this.Scene = Scene;
		}

		public SceneResponse()
		{
		}
	}
}
