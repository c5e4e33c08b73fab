/*
 * Holds nine int counters, one per kind of data: home, groups, devices, endpoints, endpoint
 * values, scenes, macros, alarms and notifications.
 */
namespace Jalvabex.Foundation.Services
{
	public class MobilePacketSerials
	{
		public int Home;
		public int Groups;
		public int Devices;
		public int Endpoints;
		public int EndpointValues;
		public int Scenes;
		public int Macros;
		public int Alarms;
		public int Notifications;

		/// <summary>
		/// Nine int parameters in a row, so passing them out of order compiles silently; match the
		/// field order exactly.
		/// </summary>
		public MobilePacketSerials(int Home, int Groups, int Devices, int Endpoints, int EndpointValues, int Scenes, int Macros, int Alarms, int Notifications)
		{
			this.Home = Home;
			this.Groups = Groups;
			this.Devices = Devices;
			this.Endpoints = Endpoints;
			this.EndpointValues = EndpointValues;
			this.Scenes = Scenes;
			this.Macros = Macros;
			this.Alarms = Alarms;
			this.Notifications = Notifications;
		}

		public MobilePacketSerials()
		{
		}
	}
}
