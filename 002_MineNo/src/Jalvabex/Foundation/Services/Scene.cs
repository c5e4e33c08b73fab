/*
 * Describes a scene: a long id, a description, its HomeID, a trigger flag, and lists of groups,
 * per-endpoint values and triggers, plus one GeofenceConfiguration.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class Scene
	{
		public long SceneID;
		public string Description;
		public long HomeID;
		public bool TriggersAreEnabled;
		public List<Group> Groups;
		public List<EndpointValues> EndpointValues;
		public List<Trigger> Triggers;
		/// <summary>
		/// A single GeofenceConfiguration reference that stays null after the parameterless
		/// constructor.
		/// </summary>
		public GeofenceConfiguration Geofence;

		public Scene(long SceneID, string Description, long HomeID, bool TriggersAreEnabled, List<Group> Groups, List<EndpointValues> EndpointValues, List<Trigger> Triggers, GeofenceConfiguration Geofence)
		{
			this.SceneID = SceneID;
			this.Description = Description;
			this.HomeID = HomeID;
			this.TriggersAreEnabled = TriggersAreEnabled;
			this.Groups = Groups;
			this.EndpointValues = EndpointValues;
			this.Triggers = Triggers;
			this.Geofence = Geofence;
		}

		public Scene()
		{
		}
	}
}
