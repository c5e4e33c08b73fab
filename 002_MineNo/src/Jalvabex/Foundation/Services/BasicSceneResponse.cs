/*
 * Pairs a ResponseContract status with one long SceneID; the parameterless constructor leaves the
 * status null and the id zero.
 */
namespace Jalvabex.Foundation.Services
{
	public class BasicSceneResponse
	{
		public ResponseContract ResponseStatus;
		public long SceneID;

		public BasicSceneResponse(ResponseContract ResponseStatus, long SceneID)
		{
			this.ResponseStatus = ResponseStatus;
			this.SceneID = SceneID;
		}

		public BasicSceneResponse()
		{
		}
	}
}
