/*
 * Declares four abstract string getters that each language subclass must override. The subclasses
 * return prompts for a missing value and for a too-small value, covering both auto power off and
 * fade rate.
 */
namespace MineNo.Localization
{
	public abstract class ExtraBasicSettingsResources
	{
		public abstract string AutoPowerOffIncorrectValue {
			get;
		}

		public abstract string AutoPowerOffNullValue {
			get;
		}

		public abstract string FadeRateIncorrectValue {
			get;
		}

		public abstract string FadeRateNullValue {
			get;
		}
	}
}
