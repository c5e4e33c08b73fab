/*
 * List cell that, once its XAML is loaded, attaches a tap recognizer with an empty handler to its
 * main layout.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.ViewCells
{
	public partial class SwitchButtonItemViewCell : Controls.CustomViewCell
	{
		public SwitchButtonItemViewCell()
		{
			InitializeComponent();

			// InitializeComponent has to run first, because it creates lyMain.
			TapGestureRecognizer dummyTap = new TapGestureRecognizer();
			dummyTap.Tapped += DummyTap_Tapped;
			lyMain.GestureRecognizers.Add(dummyTap);
		}

		void DummyTap_Tapped(object sender, EventArgs e)
		{
			// a dummy tap, so that parent tap is cancelled
		}
	}
}
