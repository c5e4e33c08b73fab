/*
 * Xamarin.Forms resource dictionary whose entries are filled from its paired XAML markup when
 * constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Resources
{
	public partial class CommonResourceDictionary : ResourceDictionary
	{
		public CommonResourceDictionary()
		{
			InitializeComponent ();
		}
	}
}
