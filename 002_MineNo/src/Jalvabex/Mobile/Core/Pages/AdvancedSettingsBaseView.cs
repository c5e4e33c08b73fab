/*
 * Abstract base for the advanced-settings views of an endpoint. It keeps the endpoint helper
 * passed to the constructor. It also holds change-notifying state that subclasses set: whether
 * initial validation finished, whether there are unsaved changes, whether the view can be shown,
 * and an optional list of custom commands. Subclasses must say whether initial validation is
 * needed and must write their edits into an endpoint. The validation hooks and the device overload
 * default to success or to doing nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Business;

namespace Jalvabex.Mobile.Core.Pages
{
	public abstract class AdvancedSettingsBaseView : ContentView
	{
		private EndpointTypeHelperBaseClass dds;
		protected EndpointTypeHelperBaseClass TheEndpointHelper
		{
			get { return dds; }
			private set
			{
				// Like the other properties here, the setter raises PropertyChanged only when the
				// value actually differs.
				if (Equals(dds, value)) { return; }
				dds = value;
				OnPropertyChanged("TheEndpointHelper");
			}
		}

		public struct CustomCommandsToSendStruct
		{
			public Byte CommandID;
			public String ParametersStr64;
			public Boolean IsForDevice;
		}

		private bool ddt;

		protected bool InitialValidationCompleted
		{
			get { return ddt; }
			set
			{
				if (ddt == value) { return; }
				ddt = value;
				OnPropertyChanged("InitialValidationCompleted");
			}
		}

		protected HomeCloudServiceBusiness HCSBiz;
		protected HomeCloudCommandServiceBusiness HCCommBiz;


		public virtual Boolean ShowAutomaticFirmwareUpdate
		{
			get { return true; }
		}

		private bool ddu;

		protected bool pHasChanges
		{
			get { return ddu; }
			set
			{
				if (ddu == value) { return; }
				ddu = value;
				OnPropertyChanged("pHasChanges");
			}
		}

		private bool ddv;

		public bool ViewCanBeDisplayed
		{
			get { return ddv; }
			protected set
			{
				if (ddv == value){return;}
				ddv = value;
				OnPropertyChanged("ViewCanBeDisplayed");
			}
		}

		private List<CustomCommandsToSendStruct> ddw;
		public List<CustomCommandsToSendStruct> CustomCommandsToSend
		{
			get { return ddw; }
			protected set
			{
				if (Equals(ddw, value)) { return; }
				ddw = value;
				OnPropertyChanged("CustomCommandsToSend");
			}
		}

		public AdvancedSettingsBaseView(EndpointTypeHelperBaseClass theEndpointHelper)
		{
			// Each flag starts in a known state. ViewCanBeDisplayed starts true because subclasses
			// skip storing their values when it is false.
			InitialValidationCompleted = false;
			TheEndpointHelper = theEndpointHelper;
			ViewCanBeDisplayed = true;
			CustomCommandsToSend = null;
			pHasChanges = false;
		}

		/// <summary>
		/// This constructor leaves the helper null and every flag at its default, so
		/// ViewCanBeDisplayed is false and CustomCommandsToSend is null.
		/// </summary>
		public AdvancedSettingsBaseView()
		{
		}

		public virtual async Task<Boolean> DoInitialValidation()
		{
			// The default always reports success. The one-millisecond delay makes the method
			// complete asynchronously.
			await Task.Delay(1);
			return true;
		}

		public virtual Boolean DoFinalValidation()
		{
			return true;
		}

		/// <summary>
		/// The device overload does nothing unless overridden, while the endpoint overload below
		/// must be implemented.
		/// </summary>
		public virtual void UpdateParameterValuesAndCommandToSend(Foundation.Services.Device storingDevice)
		{

		}

		public abstract void UpdateParameterValuesAndCommandToSend(Foundation.Services.Endpoint storingEndpoint);

		/// <summary>
		/// Reports pHasChanges, which only subclasses can set. It starts false.
		/// </summary>
		public Boolean HasChanges()
		{
			return pHasChanges;
		}

		public abstract Boolean RequiresInitialValidation();
	}
}
