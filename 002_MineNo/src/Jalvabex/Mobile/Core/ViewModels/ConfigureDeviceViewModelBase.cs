using System;
using System.Threading;
using Jalvabex.Mobile.Appns;
using Plugin.Permissions.Abstractions;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.Utilities;
using System.Threading.Tasks;
using Jalvabex.Mobile.DeviceModels;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.ViewModels
{
	/// <summary>
	/// This is the base for device setup screens. Subclasses drive the steps by overriding
	/// SetupCicle and FinishConfiguration.
	/// </summary>
	public class ConfigureDeviceViewModelBase : SolidBaseViewModel
	{
		/// <summary>
		/// Possible Configuration Steps
		/// </summary>
		protected enum ConfigurationSteps
		{
			/// <summary>
			/// The steps are ordinal only, and ConfigStep starts at Step1.
			/// </summary>
			Step1,
			Step2,
			Step3,
			Step4,
			Step5,
			Step6,
			Step7,
			Step8,
			Step9,
			Step10,
            Step11,
            Step12,
            Step13,
            Step14
		}

		/// <summary>
		/// Cicle counter
		/// </summary>
		protected int Cicle = 0;

		/// <summary>
		/// Device Address
		/// </summary>
		protected string DeviceAddress;

		/// <summary>
		/// Device ID
		/// </summary>
		protected long DeviceID;

		/// <summary>
		/// Configuration Step
		/// </summary>
		protected ConfigurationSteps ConfigStep = ConfigurationSteps.Step1;

		/// <summary>
		/// Cancellation Token
		/// </summary>
		protected CancellationTokenSource CancellationToken;

		/// <summary>
		/// UDP Client Interface
		/// </summary>
		protected IUDPClientManager UDPClient;

		/// <summary>
		/// The endpoint helper
		/// </summary>
		protected EndpointTypeHelperBaseClass TheEndpointHelper;

        /// <summary>
        /// Gets the current IP address of the phones wiFi
        /// </summary>
        /// <value>The local IP address.</value>
        private string localIPAddress;
        public string LocalIPAddress {
            get {
                return localIPAddress;
            }
            protected set {
                if (String.Equals (localIPAddress, value, StringComparison.OrdinalIgnoreCase)) {
                    return;
                }
                localIPAddress = value;
                OnPropertyChanged ("LocalIPAddress");
            }
        }

		/// <summary>
		/// Device Configuration is OK
		/// </summary>
		private bool devCfgIsOk = false;
		public bool DeviceCfgIsOk {
			get {
				return devCfgIsOk;
			}
            protected set {
				if (devCfgIsOk == value) {
					return;
				}
				devCfgIsOk = value;
				OnPropertyChanged ("DeviceCfgIsOk");
			}
		}

		/// <summary>
		/// Indicates if the device is ready to accespt commands
		/// </summary>
		private bool devAcceptsCmd = false;
		public bool DevicesAcceptsCmd {
			get {
				return devAcceptsCmd;
			}
            protected set {
				if (devAcceptsCmd == value) {
					return;
				}
				devAcceptsCmd = value;
				OnPropertyChanged ("DevicesAcceptsCmd");
			}
		}

        /// <summary>
        /// Indicates if an Async command is being executed 
        /// </summary>
        private bool asyncCmdBeingExecuted = false;
		public bool AsyncCmdBeingExecuted {
			get {
                return asyncCmdBeingExecuted;
			}
            protected set {
                if (asyncCmdBeingExecuted == value) {
					return;
				}
                asyncCmdBeingExecuted = value;
				OnPropertyChanged ("AsyncCmdBeingExecuted");
			}
		}

        /// <summary>
        /// Indicates if an Async command was Sucessfull 
        /// </summary>
        private bool asyncCmdResult = false;
		public bool AsyncCmdResult {
			get {
                return asyncCmdResult;
			}
            protected set {
                if (asyncCmdResult == value) {
					return;
				}
                asyncCmdResult = value;
				OnPropertyChanged ("AsyncCmdResult");
			}
		}

		/// <summary>
		/// The UDP client is resolved once here and shared by every configuration run of this
		/// instance.
		/// </summary>
		public ConfigureDeviceViewModelBase(long deviceID, string deviceAddress)
		{
			DeviceID = deviceID;
			DeviceAddress = deviceAddress;
			UDPClient = DependencyService.Get<IUDPClientManager>();
		}

		/// <summary>
		/// Starts the device configuration
		/// </summary>
		public virtual void StartConfiguration()
        {
			//upd the device status from the Endpoint
			GetEndpointFromDevice();

			if (CancellationToken != null)
            {
                // The old source is cancelled so the previous SetupCicle loop can stop. The new
                // run gets a fresh source.
                CancellationToken.Cancel();

                CancellationToken = new CancellationTokenSource();
            }
            else
            {
                CancellationToken = new CancellationTokenSource();
            }

            // The configuration is marked not OK until the new run reports otherwise.
            DeviceCfgIsOk = false;

            Task.Run(() => {
                SetupCicle(CancellationToken);
            });
        }

        /// <summary>
        /// Finish the Device Configuration
        /// </summary>
        public virtual void FinishConfiguration()
        {
		}

		protected virtual void GetEndpointFromDevice()
        {
			// If no endpoint of the current home matches DeviceID, TheEndpointHelper keeps its
			// previous value, which may be null.
			EndpointDBItem theEndpoint = MineNolication.Database.EndpointsOfCurrentHome.Find(endp => endp.DeviceID == DeviceID);
			if (theEndpoint != null)
			{
				TheEndpointHelper = theEndpoint.EndpointID.GetEndpointTypeHelperFromID();
			}
		}

        /// <summary>
        /// Setups the cicle to configure the device
        /// </summary>
        protected virtual async void SetupCicle(CancellationTokenSource cancellationToken)
        {
            await Task.Delay(10);
        }

        /// <summary>
        /// Frees all
        /// </summary>
        public virtual void DisposeAll()
        {
            // The source is set to null after cancelling, so the next StartConfiguration creates a
            // fresh one.
            if (CancellationToken != null)
            {
                CancellationToken.Cancel();
                CancellationToken = null;
            }

            UDPClient.CloseAndDisponse();
        }
    }
}
