/*
 * A compiled-XAML view cell that adds no behaviour of its own; its layout comes from the markup.
 */
namespace Jalvabex.Mobile.ViewCells
{
	using Jalvabex.Mobile.Controls;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SettingsDevicesLinkMultiEndpointViewCell : CustomViewCell
    {
        public SettingsDevicesLinkMultiEndpointViewCell()
        {
            // Builds the cell's content from the compiled markup, so the cell stays empty without
            // this call.
            this.InitializeComponent();

        }
    }
}
