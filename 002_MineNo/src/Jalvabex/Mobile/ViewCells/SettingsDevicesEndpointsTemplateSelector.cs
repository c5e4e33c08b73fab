/*
 * Chooses the cell layout for each row of the settings device list. The three templates are built
 * once in the constructor and reused for every item.
 */
using Jalvabex.Mobile.ViewModels;
using Xamarin.Forms;

namespace Jalvabex.Mobile.ViewCells
{
    public class SettingsDevicesEndpointsTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate GenericDeviceViewCell;
        private readonly DataTemplate GenericLinkMultiEndpointViewCell;
        private readonly DataTemplate GenericEndpointViewCell;

        public SettingsDevicesEndpointsTemplateSelector()
        {
            this.GenericDeviceViewCell = new DataTemplate(typeof(SettingsDevicesViewCell));
            this.GenericLinkMultiEndpointViewCell = new DataTemplate(typeof(SettingsDevicesLinkMultiEndpointViewCell));
            this.GenericEndpointViewCell = new DataTemplate(typeof(SettingsEndpointsViewCell));

        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // An EndpointID above zero picks the endpoint cell even when UseLinkMultiEndpoints is
            // set. Otherwise that flag picks the link cell, else the device cell. Any other item
            // type, or null, gets a null template.
            return (item as SettingsDevicesCellViewModel) is SettingsDevicesCellViewModel settingsDevicesCellViewModel ? settingsDevicesCellViewModel.EndpointID > 0 ? GenericEndpointViewCell : settingsDevicesCellViewModel.UseLinkMultiEndpoints ? GenericLinkMultiEndpointViewCell : GenericDeviceViewCell : null;
            
        }
    }
}
