/*
 * Combines a TimeDT and a DateDT reference; the constructor takes Time first.
 */
namespace Jalvabex.Foundation.Services
{
	public class DateTimeDT
	{
		public TimeDT Time;
		public DateDT Date;

		public DateTimeDT(TimeDT Time, DateDT Date)
		{
			this.Time = Time;
			this.Date = Date;
		}

		public DateTimeDT()
		{
		}
	}
}
