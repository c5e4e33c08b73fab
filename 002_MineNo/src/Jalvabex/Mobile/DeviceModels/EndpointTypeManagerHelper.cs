/*
 * Abstract endpoint helper that must also list the device models offered for enrollment as card
 * view models; construction passes straight to the base.
 */
using System.Collections.Generic;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.ViewModels;


namespace Jalvabex.Mobile.DeviceModels
{
    public abstract class EndpointTypeManagerHelper: EndpointTypeHelperBaseClass
    {
        public abstract List<CardCellViewModel> ListOfModelsAvailableForEnrollment();

        public EndpointTypeManagerHelper(Endpoint endpoint) : base(endpoint)
        {

        }
    }
}
