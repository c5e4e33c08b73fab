/*
 * Defines the texts for a usage records page that sends reports by email as abstract properties,
 * with one subclass per language returning fixed literals. Code holding the abstract type gets
 * whichever language was instantiated, so every new label must be added to the base and to all
 * four subclasses or they stop compiling.
 */
namespace MineNo.Localization
{
	/// <summary>
	/// Each property is read-only; subclasses return a constant string on every get, so instances
	/// carry no state.
	/// </summary>
	public abstract class UsageRecordsPageStringResources
	{
		public abstract string ReportsByEmailTitle { get; }

		public abstract string SelectInformationTypeLabel { get; }

		public abstract string UsageRecordsByPeriodLabel { get; }

		public abstract string UsageConsumptionLabel { get; }

		public abstract string SelectPeriodLabel { get; }

		public abstract string PeriodicityLabel { get; }

		public abstract string OnlyOnceLabel { get; }

		public abstract string DaysPeriodLabel { get; }

		public abstract string SaveAndSendButtonText { get; }
	}

	/// <summary>
	/// English texts end with no colon or period, while the Spanish variants end SelectPeriodLabel
	/// and PeriodicityLabel with a colon and UsageRecordsByPeriodLabel with a period.
	/// </summary>
	public class UsageRecordsPageStringResources_EN : UsageRecordsPageStringResources
	{
		override public string ReportsByEmailTitle
		{
			get { return "Send reports by email"; }
		}

		override public string SelectInformationTypeLabel
		{
			get { return "Select type of information"; }
		}

		override public string UsageRecordsByPeriodLabel
		{
			get { return "Use records by period"; }
		}

		override public string UsageConsumptionLabel
		{
			get { return "Consumer records"; }
		}

		override public string SelectPeriodLabel
		{
			get { return "For the period"; }
		}

		override public string PeriodicityLabel
		{
			get { return "Frequency"; }
		}

		override public string OnlyOnceLabel
		{
			get { return "Only Once"; }
		}

		/// <summary>
		/// Holds a single word only, with no day count or placeholder in it.
		/// </summary>
		override public string DaysPeriodLabel
		{
			get { return "Every"; }
		}

		override public string SaveAndSendButtonText
		{
			get { return "Save and Send"; }
		}
	}

	/// <summary>
	/// ES_AR, ES_LA and PT return identical strings for every property, each written out
	/// separately, so a wording change must be repeated in each class to keep them identical.
	/// </summary>
	public class UsageRecordsPageStringResources_ES_AR : UsageRecordsPageStringResources
	{
		override public string ReportsByEmailTitle
		{
			get { return "Enviar informes por email"; }
		}

		override public string SelectInformationTypeLabel
		{
			// Literals with accented characters like this one rely on the source file keeping its
			// text encoding; a wrong re-save garbles the shown text.
			get { return "Seleccionar tipo de información"; }
		}

		override public string UsageRecordsByPeriodLabel
		{
			get { return "Registros de uso por período."; }
		}

		override public string UsageConsumptionLabel
		{
			get { return "Registros de consumo"; }
		}

		override public string SelectPeriodLabel
		{
			get { return "Para el período:"; }
		}

		override public string PeriodicityLabel
		{
			get { return "Periodicidad del envío:"; }
		}

		override public string OnlyOnceLabel
		{
			get { return "Solo esta vez"; }
		}

		override public string DaysPeriodLabel
		{
			get { return "Cada"; }
		}

		override public string SaveAndSendButtonText
		{
			get { return "Guardar y Enviar"; }
		}
	}

	/// <summary>
	/// Same literals as ES_AR; the two classes share no code.
	/// </summary>
	public class UsageRecordsPageStringResources_ES_LA : UsageRecordsPageStringResources
	{
		override public string ReportsByEmailTitle
		{
			get { return "Enviar informes por email"; }
		}

		override public string SelectInformationTypeLabel
		{
			get { return "Seleccionar tipo de información"; }
		}

		override public string UsageRecordsByPeriodLabel
		{
			get { return "Registros de uso por período."; }
		}

		override public string UsageConsumptionLabel
		{
			get { return "Registros de consumo"; }
		}

		override public string SelectPeriodLabel
		{
			get { return "Para el período:"; }
		}

		override public string PeriodicityLabel
		{
			get { return "Periodicidad del envío:"; }
		}

		override public string OnlyOnceLabel
		{
			get { return "Solo esta vez"; }
		}

		override public string DaysPeriodLabel
		{
			get { return "Cada"; }
		}

		override public string SaveAndSendButtonText
		{
			get { return "Guardar y Enviar"; }
		}
	}

	public class UsageRecordsPageStringResources_PT : UsageRecordsPageStringResources
	{
		override public string ReportsByEmailTitle
		{
			get { return "Enviar informes por email"; }
		}

		override public string SelectInformationTypeLabel
		{
			get { return "Seleccionar tipo de información"; }
		}

		override public string UsageRecordsByPeriodLabel
		{
			get { return "Registros de uso por período."; }
		}

		override public string UsageConsumptionLabel
		{
			get { return "Registros de consumo"; }
		}

		override public string SelectPeriodLabel
		{
			get { return "Para el período:"; }
		}

		override public string PeriodicityLabel
		{
			get { return "Periodicidad del envío:"; }
		}

		override public string OnlyOnceLabel
		{
			get { return "Solo esta vez"; }
		}

		override public string DaysPeriodLabel
		{
			get { return "Cada"; }
		}

		override public string SaveAndSendButtonText
		{
			get { return "Guardar y Enviar"; }
		}
	}
}
