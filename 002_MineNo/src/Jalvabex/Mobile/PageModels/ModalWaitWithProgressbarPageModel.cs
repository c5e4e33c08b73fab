/*
 * Holds the title, information text and progress for a modal wait page. Setting ProgressValue,
 * which is treated as a fraction, recomputes a whole-percent label before raising its own change
 * notification.
 */
using System;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.PageModels;

namespace Jalvabex.Mobile.PageModels
{
	public class ModalWaitWithProgressbarPageModel : JalvabexBasePageModel
	{
		private string title;
		public string Title 
		{
			get { return title; }
			set
			{
				if (string.Equals (title, value, StringComparison.Ordinal))
					return;
				title = value;
				OnPropertyChanged ("Title");
			}
		}

		private double progressValue;
		public double ProgressValue {
			get { return progressValue; }
			set
			{
				// Exact equality skips updates that repeat a value, so the label and notifications
				// fire only on a change.
				if (progressValue == value)
					return;
				progressValue = value;
				OnProgressValueChanged ();
				OnPropertyChanged ("ProgressValue");
			}
		}

		private string progressValueAsString;
		public string ProgressValueAsString 
		{
			get { return progressValueAsString; }
			private set
			{
				if (string.Equals (progressValueAsString, value, StringComparison.Ordinal))
					return;
				progressValueAsString = value;
				OnPropertyChanged ("ProgressValueAsString");
			}
		}

		private string informationText;
		public string InformationText 
		{
			get { return informationText; }
			set
			{
				if (string.Equals (informationText, value, StringComparison.Ordinal))
					return;
				informationText = value;
				OnPropertyChanged ("InformationText");
			}
		}

		public void OnProgressValueChanged()
		{
			// Convert.ToInt32 rounds half to even: 0.456 gives 45.6, which becomes 46 and "46%",
			// while 0.125 gives 12.5, which becomes 12 and "12%".
			ProgressValueAsString = Convert.ToInt32 (ProgressValue * 100).ToString () + "%";
		}
	}
}
