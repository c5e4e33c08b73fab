/*
 * Defines the HPA-4970 door-lock gateway: a Wi-Fi model with one endpoint-manager endpoint that
 * can enroll up to 16 further endpoints. Each endpoint gets an EndpointTypeDoorLockHelper.
 * ProcessEndpointValues in that helper reads the door-lock state and a battery flag, which then
 * drive the on value, the locked or unlocked status text and a low-battery message. The helper
 * also builds the cards offered when choosing a lock model to enroll. DeviceModelFENSANIA4970
 * reuses all of this under another code.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.ViewModels;

namespace Jalvabex.Mobile.DeviceModels
{
    public class DeviceModelHPA4970 : DeviceModelBaseClass
    {

        #region Overrides

		public override string ModelCode
		{
			get { return "HPA-4970"; }
		}



		public override string DeviceName
		{
			get
			{
				return StringResources.Instance.DeviceModels.HPA4970;
			}
		}

		public override string ModelDescription
		{
			get
			{
				return StringResources.Instance.DeviceModels.ModelDescription_JalvabexDoorlocksGateway;
			}
		}

		public override string ImageName
		{
			get
			{
				return "HPA4970.png";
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

		public override bool SupportsEndpointEnrollment
		{
			get { return true; }
		}

		/// <summary>
		/// Upper limit on endpoints that can be enrolled under this gateway.
		/// </summary>
		public override int MaxNumberOfEnrolledEndpoints
		{
			get { return 16; }
		}

        public override string DeletionMessage	//Frase de borrado de un dispositivo en la lista
		{
			get
			{
                return StringResources.Instance.DevicesPage.PromptDeleteDoorlockItem;
			}
		}



		public override List<Endpoint> CreateDefaultEndpointsForDevice(string defaultDeviceName)
		{
			// The gateway itself is a single endpoint at address "1" with capabilities 0, named
			// after the device and marked not editable.
			Endpoint newEndpoint = CreateDefaultEndpoint();
			newEndpoint.Address = "1";
			newEndpoint.Capabilities = 0;
			newEndpoint.EndpointType = EndpointType.EndpointManager;
			newEndpoint.Description = defaultDeviceName;
			newEndpoint.IsEditable = false;
			List<Endpoint> listCreated = new List<Endpoint>();
			listCreated.Add(newEndpoint);
			return listCreated;
		}

		public override EndpointTypeHelperBaseClass GetEndpointTypeHelper(Endpoint endpoint){
			return new EndpointTypeDoorLockHelper (endpoint);
		}

		#endregion

	}


	public class EndpointTypeDoorLockHelper : EndpointTypeManagerHelper
    {
        #region Estados de cerradura

        /// <summary>
        /// Set only by ProcessEndpointValues; it stays false until values have been processed.
        /// </summary>
        public bool IsUnlocked { get; private set; }
		bool LowBatery;

		#endregion



		#region Init

		public EndpointTypeDoorLockHelper(Endpoint endpoint)
			: base(endpoint)
		{
			// Both flags start false, so a helper that has not processed values reports locked
			// with no battery warning.
			LowBatery = false;

			IsUnlocked = false;
		}

		#endregion

		#region Overrides

		public override bool IsOnValue()
		{
			return IsUnlocked;
		}

		public override string GetSceneDescription()
		{
			return "";
		}

		protected override void CalculateStatusDescription()
		{
			// Chooses the status text from IsUnlocked as last set by ProcessEndpointValues.
			pStatusDescription = IsUnlocked? StringResources.Instance.Devices.Doorlock_Unlocked : StringResources.Instance.Devices.Doorlock_Locked;
		}

		public override string GetMessages()
		{
			// Base messages are kept unless the battery is low; in that case the low-battery text
			// replaces them instead of being appended.
			string messages = base.GetMessages();
			if (LowBatery)
			{
				messages = StringResources.Instance.Devices.DeviceWithLowBattery;
			}
			return messages;

		}

		protected override void ProcessEndpointValues()
		{
			//doorlock state en campo value
			IsUnlocked = GetEndpointValueInt(EndpointValueType.DoorLockState, 1, null) == 2;

			// ValuePair1 equal to 1 sets the low-battery flag, and any other value clears it, so
			// the flag follows the latest values.
			LowBatery = GetEndpointValueInt(EndpointValueType.ValuePair1, 0, null) == 1;
		}

		public override List<CardCellViewModel> ListOfModelsAvailableForEnrollment()
		{
			List<CardCellViewModel> listForModels = new List<CardCellViewModel>();
			// Pairs #FF0000 with the customer color and #00FF00 with the title and main-icon color
			// in "from=to;from=to" form, and every card below uses this string.
			string colorMap = "#FF0000="+ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#00FF00="+ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIconsAsHex;
            LayoutOptions centerLayoutOption = LayoutOptions.Center;

			// Cerraduras zigbee
			listForModels.Add(new CardCellViewModel
			{
				ID = 3,
				
				SvgIconName = "res:Images.DeviceModels.Zigbee_YRL_Cerrojo.svg",
				SvgIconColorMapping = colorMap,
				UseWhiteBackground = true,
				LineColor = Color.White,
                TextHorizontalOptions = centerLayoutOption,
				Text = StringResources.Instance.DevicesPage.DoorlockZigbee_YRL_Cerrojo 
			});
			// IDs follow lock families rather than single cards: all five Zigbee cards carry 3,
			// the three radio-frequency cards carry 2 and the electromagnet carries 1, so cards in
			// one family share an ID.
			listForModels.Add(new CardCellViewModel
			{
				ID = 3,
				SvgIconName = "res:Images.DeviceModels.Zigbee_YRL_Manija.svg",
				SvgIconColorMapping = colorMap,
				UseWhiteBackground = true,
                LineColor = Color.White,
                TextHorizontalOptions = centerLayoutOption,
				Text = StringResources.Instance.DevicesPage.DoorlockZigbee_YRL_Manija
			});
			listForModels.Add(new CardCellViewModel
			{
				ID = 3,
				SvgIconName = "res:Images.DeviceModels.Zigbee_YRL-256.svg",
				SvgIconColorMapping = colorMap,
                UseWhiteBackground = true,
				LineColor = Color.White,
                TextHorizontalOptions = centerLayoutOption,
				Text = StringResources.Instance.DevicesPage.DoorlockZigbee_YRL_256
			});
			listForModels.Add(new CardCellViewModel
			{
				ID = 3,
				SvgIconName = "res:Images.DeviceModels.Zigbee_YDF30-40.svg",
				SvgIconColorMapping = colorMap,
                UseWhiteBackground = true,
                LineColor = Color.White,
                TextHorizontalOptions = centerLayoutOption,
				Text = StringResources.Instance.DevicesPage.DoorlockZigbee_YDF3040
			});
			listForModels.Add(new CardCellViewModel
			{
				ID = 3,
				SvgIconName = "res:Images.DeviceModels.Zigbee_YMF30-40.svg",
				SvgIconColorMapping = colorMap,
                UseWhiteBackground = true,
                LineColor = Color.White,
                TextHorizontalOptions = centerLayoutOption,
				Text = StringResources.Instance.DevicesPage.DoorlockZigbee_YMF3040
			});
			// Cerraduras de radiofrecuancia
			listForModels.Add(new CardCellViewModel
			{
				ID = 2,
				SvgIconName = "res:Images.DeviceModels.433_E_Sobreponer.svg",
				SvgIconColorMapping = colorMap,
                UseWhiteBackground = true,
                LineColor = Color.White,
                TextHorizontalOptions = centerLayoutOption,
				Text = StringResources.Instance.DevicesPage.Doorlock433_E_Sobreponer 
			});
			listForModels.Add(new CardCellViewModel
			{
				ID = 2,
				SvgIconName = "res:Images.DeviceModels.433_E_XTR.svg",
				SvgIconColorMapping = colorMap,
                UseWhiteBackground = true,
                LineColor = Color.White,
                TextHorizontalOptions = centerLayoutOption,
				Text = StringResources.Instance.DevicesPage.Doorlock433_E_XTR
			});
			listForModels.Add(new CardCellViewModel
			{
				ID = 2,
				SvgIconName = "res:Images.DeviceModels.433_E_Cantonera.svg",
				SvgIconColorMapping = colorMap,
                UseWhiteBackground = true,
                LineColor = Color.White,
                TextHorizontalOptions = centerLayoutOption,
				Text = StringResources.Instance.DevicesPage.Doorlock433_E_Cantonera
			});
			// The electromagnet card is the only one with ID 1.
			listForModels.Add(new CardCellViewModel
			{
				ID = 1,	
				SvgIconName = "res:Images.DeviceModels.433_ElectroIman.svg",
				SvgIconColorMapping = colorMap,
                UseWhiteBackground = true,
                LineColor = Color.White,
                TextHorizontalOptions = centerLayoutOption,
				Text = StringResources.Instance.DevicesPage.Doorlock433_ElectroIman 
			});
			// A new list of nine cards is built on every call, always in the same order.
			return listForModels;
		}
		#endregion
	}
}
