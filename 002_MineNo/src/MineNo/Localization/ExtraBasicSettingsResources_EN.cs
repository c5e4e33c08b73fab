/*
 * Returns English validation prompts. The auto power off and fade rate getters give identical text
 * for each case, so the message itself does not say which field it refers to.
 */
namespace MineNo.Localization
{
	public class ExtraBasicSettingsResources_EN: ExtraBasicSettingsResources
	{
		
		public override string AutoPowerOffIncorrectValue {
			get {
				// The minimum 3 is fixed inside the text, so this string must change if the
				// accepted minimum changes.
				return "Please enter a value greater than 3";
			}
		}

		public override string FadeRateIncorrectValue {
			get {
				return "Please enter a value greater than 3";
			}
		}

		public override string AutoPowerOffNullValue {
			get {
				return "Please add a value";
			}
		}

		public override string FadeRateNullValue {
			get {
				return "Please add a value";
			}
		}
	}
}
