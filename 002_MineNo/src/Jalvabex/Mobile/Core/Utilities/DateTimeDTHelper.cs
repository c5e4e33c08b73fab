/*
 * Converts between the service date and time types and .NET DateTime and TimeSpan, and maps month
 * numbers to localized month names.
 */
using System;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Localization;

namespace Jalvabex.Mobile.Core.Utilities
{
	public static class DateTimeDTHelper
	{
		public static DateTime DateTimeDTToDateTime(DateTimeDT datetime)
		{
			// The result has unspecified kind, and out-of-range fields throw
			// ArgumentOutOfRangeException.
			return new DateTime(datetime.Date.Year, datetime.Date.Month, datetime.Date.Day, datetime.Time.Hour, datetime.Time.Minute, datetime.Time.Second);
		}

		public static DateTime DateDTToDateTime(DateDT datetime)
		{
			return new DateTime(datetime.Year, datetime.Month, datetime.Day);
		}

		public static DateDT DateTimeToDateDT(DateTime date)
		{
			// The time of day is discarded.
			return new DateDT( ) { 
				Year = date.Date.Year, 
				Month = date.Date.Month, 
				Day = date.Date.Day
			};
		}

		public static TimeSpan TimeDTToTimeSpan(TimeDT time)
		{
			return new TimeSpan(time.Hour, time.Minute, time.Second);
		}

		public static TimeDT TimeSpanToTimeDT( TimeSpan time)
		{
			// TimeSpan.Hours is only the 0–23 component, so whole days are lost. Example: 1 day
			// 2:30 becomes 2:30:00.
			return new TimeDT(time.Hours, time.Minutes, time.Seconds, 0);
		}

		/// <summary>
		/// Reads the current localized strings on each call. Numbers outside 1–12 give an empty
		/// string.
		/// </summary>
		public static string ToReadableMonth(this int month)
		{
			string returnValue = string.Empty;
			switch (month)
			{
				case 1:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_January; break;
				case 2:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_February; break;
				case 3:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_March; break;
				case 4:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_April; break;
				case 5:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_May; break;
				case 6:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_June; break;
				case 7:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_July; break;
				case 8:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_August; break;
				case 9:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_September; break;
				case 10:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_October; break;
				case 11:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_November; break;
				case 12:returnValue = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_December; break;
			}
			return returnValue; 
		}
	}
}
