/*
 * Code-behind for a XAML-defined list cell derived from CustomViewCell, which loads its markup
 * when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamSvg;

using Jalvabex.Mobile;
using Jalvabex.Mobile.Controls;

namespace Jalvabex.Mobile.ViewCells
{
    public partial class SettingsEndpointsViewCell : CustomViewCell
    {

        public SettingsEndpointsViewCell()
        {
            // Builds the cell's views from the paired XAML; without this call the cell shows
            // nothing.
            InitializeComponent();
        }
    }
}
