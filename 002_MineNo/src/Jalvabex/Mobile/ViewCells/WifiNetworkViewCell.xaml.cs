/*
 * Code-behind that builds this view cell's layout from its XAML markup.
 */
using Xamarin.Forms;

namespace Jalvabex.Mobile.ViewCells
{
	public partial class WifiNetworkViewCell : Controls.CustomViewCell
	{
		public WifiNetworkViewCell()
		{
			InitializeComponent();
		}
	}
}
