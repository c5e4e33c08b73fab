/*
 * Returns validation prompts whose texts match ExtraBasicSettingsResources_ES_AR word for word.
 * The same text serves both auto power off and fade rate in each case.
 */
namespace MineNo.Localization
{
	public class ExtraBasicSettingsResources_ES_LA : ExtraBasicSettingsResources
	{
		public override string AutoPowerOffIncorrectValue {
			get {
				// The limit "tres" is written as a word inside the sentence and has to be updated
				// by hand if the minimum moves.
				return "Por favor ingrese un valor mayor a tres";
			}
		}

		public override string FadeRateIncorrectValue {
			get {
				return "Por favor ingrese un valor mayor a tres";
			}
		}

		public override string AutoPowerOffNullValue {
			get {
				return "Por favor ingrese un valor";
			}
		}

		public override string FadeRateNullValue {
			get {
				return "Por favor ingrese un valor";
			}
		}
	}
}
