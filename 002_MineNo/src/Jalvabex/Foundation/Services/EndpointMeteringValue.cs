/*
 * Holds one metering sample: a DateTimeDT, an int sample id, two double sums, a long duration in
 * seconds, and double averages for voltage and current plus a power factor.
 */
namespace Jalvabex.Foundation.Services
{
	public class EndpointMeteringValue
	{
		public DateTimeDT MeteringDateTime;
		public int MeteringSampleID;
		public double Sumation;
		public double ApparentSumation;
		/// <summary>
		/// All values are supplied by the caller; this class derives none of them from the others,
		/// so their consistency depends on whoever fills them.
		/// </summary>
		public long DurationSeconds;
		public double AverageVoltage;
		public double AverageCurrent;
		public double PowerFactor;

		public EndpointMeteringValue(DateTimeDT MeteringDateTime, int MeteringSampleID, double Sumation, double ApparentSumation, long DurationSeconds, double AverageVoltage, double AverageCurrent, double PowerFactor)
		{
			this.MeteringDateTime = MeteringDateTime;
			this.MeteringSampleID = MeteringSampleID;
			this.Sumation = Sumation;
			this.ApparentSumation = ApparentSumation;
			this.DurationSeconds = DurationSeconds;
			this.AverageVoltage = AverageVoltage;
			this.AverageCurrent = AverageCurrent;
			this.PowerFactor = PowerFactor;
		}

		public EndpointMeteringValue()
		{
		}
	}
}
