/*
 * Holds a home row: a Description string, a creation DateTimeDT and a bool Virtual flag that
 * defaults to false.
 */
namespace Jalvabex.Foundation.Services
{
	public class DashboardHome
	{
		public string Description;
		public DateTimeDT DateTimeCreated;
		public bool Virtual;

		public DashboardHome(string Description, DateTimeDT DateTimeCreated, bool Virtual)
		{
			this.Description = Description;
			this.DateTimeCreated = DateTimeCreated;
			this.Virtual = Virtual;
		}

		public DashboardHome()
		{
		}
	}
}
