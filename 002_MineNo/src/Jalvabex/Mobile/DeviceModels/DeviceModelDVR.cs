/*
 * Describes the DVR device model: fixed code, localized name and description, image, and QR as its
 * only connection method. On creation the model makes eight camera endpoints and pins the firmware
 * version before handing device creation to the base class. Every endpoint is wrapped in
 * EndpointTypeCameraHelper, which reports a constant state. Advanced settings load the device by
 * ID from the current home's stored devices, convert it, and pass it to
 * AdvanceSettingsDVRBaseView.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using Device = Jalvabex.Foundation.Services.Device;

namespace Jalvabex.Mobile.DeviceModels
{
    public class DeviceModelDVR : DeviceModelBaseClass
    {

        #region Overrides

		public override string ModelCode
		{
			get { return "DVR"; }
		}

		public override string DeviceName
		{
			get
			{
				return StringResources.Instance.DeviceModels.DVR;
			}
		}

		public override string ModelDescription
		{
			get
			{
				return StringResources.Instance.DeviceModels.ModelDescription_DVR;
			}
		}

		public override string ImageName
		{
			get
			{
				return "DVR.png";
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
				return true;
			}
		}

		public override bool UsesWifi
		{
			get
			{
				return false;
			}
		}

		#endregion



		public override List<Endpoint> CreateDefaultEndpointsForDevice(string defaultDeviceName)
		{
			List<Endpoint> listCreated = new List<Endpoint>();
			// Runs from 1 to 8 inclusive, so index 3 gives Address "3" and Description "CCTV N°
			// 3"; all eight share the same capability value and camera type.
			for (int idx = 1; idx <= 8; idx++)
			{
				Endpoint newEndpoint = CreateDefaultEndpoint();
				newEndpoint.Address = idx.ToString();
				newEndpoint.Capabilities = 0x80000;
				newEndpoint.EndpointType = EndpointType.Camera;
				newEndpoint.Description = "CCTV N° " + idx.ToString();
				listCreated.Add(newEndpoint);
			}
			return listCreated;
		}

		/// <summary>
		/// Creates the default device, is called by endpointConfigurationviewmodel on newmodel event
		/// As we are no using adress field for our DVR, we need to insert the default version here
		/// </summary>
		/// <returns>The default device.</returns>
		/// <param name="homeid">Homeid.</param>
		/// <param name="description">Description.</param>
		/// <param name="deviceModel">Device model.</param>
		/// <param name="firmwareVersion">Firmware version.</param>
		/// <param name="address">Address.</param>
		/// <param name="username">Username.</param>
		/// <param name="password">Password.</param>
		public override Device CreateDefaultDevice(long homeid, string description, string deviceModel, string firmwareVersion, string address, string username, string password)
		{
			// Replaces whatever firmware version the caller supplied, while the address, username
			// and password pass through unchanged.
			firmwareVersion = "1.1.1.1";
			return base.CreateDefaultDevice(homeid, description, deviceModel, firmwareVersion, address, username, password);
		}

		public override EndpointTypeHelperBaseClass GetEndpointTypeHelper(Endpoint endpoint){
			return new EndpointTypeCameraHelper (endpoint);
		}

		public override AdvancedSettingsBaseView GetAdvancedSettingsView(long deviceID, string deviceAddress, AbsoluteLayout popUpContainer)
		{
			// Looks up the device whose DeviceID matches each time this is called, so the view is
			// prefilled with the credentials currently stored for it.
			return new AdvanceSettingsDVRBaseView(
				EntityDevicesHelper.DeviceDBItemToDevice(
					MineNolication.Database.DevicesOfCurrentHome.Find(
						d => d.DeviceID == deviceID)));
		}

	}


	/// <summary>
	/// Camera endpoints carry no parsed state: the helper is always functional and always on, and
	/// its status, scene and message texts are all empty.
	/// </summary>
	public class EndpointTypeCameraHelper : EndpointTypeHelperBaseClass
    {
		public string Username { get; set; }
		public string Password { get; set; }


		#region Init

		public EndpointTypeCameraHelper(Endpoint endpoint)
			: base(endpoint)
		{
		}

		#endregion

		#region Overrides

		public override string GetSceneDescription()
		{
			return "";
		}
			
		protected override void CalculateStatusDescription()
		{
			pStatusDescription = "";				
		}

		/// <summary>
		/// Left empty, so endpoint values never change what the overrides below return.
		/// </summary>
		protected override void ProcessEndpointValues()
		{
			
		}

		public override bool IsFunctional()
		{
			return true;
		}

		public override bool IsOnValue()
		{
			return true;
		}

		public override string GetMessages()
		{
			return "";
		}

		#endregion
	}
}
