/*
 * Defines the SMY-4210 curtain model, a Wi-Fi device that on creation gets sixteen
 * curtain-controller endpoints, each handled by EndpointTypeCurtainHelperSMY4210.
 */
using System.Collections.Generic;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Localization;

namespace Jalvabex.Mobile.DeviceModels
{
    public class DeviceModelSMY4210 : DeviceModelBaseClass
    {

        public override string ModelCode
        {
            get { return "SMY-4210"; }
        }


        public override string DeviceName
		{
			get
			{
				return StringResources.Instance.DeviceModels.ModelSMYCurtains;
			}
		}

		public override string ModelDescription
		{
			get
			{
				return StringResources.Instance.DeviceModels.ModelDescription_JalvabexCurtain;
			}
		}

		public override string ImageName
		{
			get
			{
				return "SMY4210.png";
			}
		}

		public override bool UsesBluetooth
		{
			get
			{
				return false;
			}
		}

		public override bool UsesQR
		{
			get
			{
				return false;
			}
		}

		public override bool UsesWifi
		{
			get
			{
				return true;
			}
		}

		public override List<Endpoint> CreateDefaultEndpointsForDevice(string defaultDeviceName)
		{
            List<Endpoint> listCreated = new List<Endpoint>();
			// Runs from 1 to 16 inclusive; with device name "Living", index 5 gives Address "5"
			// and Description "Living N° 5".
			for (int idx = 1; idx <= 16; idx++)
			{
				Endpoint newEndpoint = CreateDefaultEndpoint();
				newEndpoint.Address = idx.ToString();
                // All sixteen endpoints share one capability value and the curtain-controller
                // type.
                newEndpoint.Capabilities = 0x100030;
				newEndpoint.EndpointType = EndpointType.CurtainController;
				newEndpoint.Description = defaultDeviceName + " N° " + idx.ToString();
                listCreated.Add(newEndpoint);
			}
			return listCreated;
		}

        public override EndpointTypeHelperBaseClass GetEndpointTypeHelper(Endpoint endpoint)
        {
            return new EndpointTypeCurtainHelperSMY4210(endpoint);
        }

    }
}
