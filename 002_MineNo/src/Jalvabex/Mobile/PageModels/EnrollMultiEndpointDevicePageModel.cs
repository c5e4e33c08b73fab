/*
 * Runs a wizard that enrolls a new door lock endpoint under the device whose ID is passed to Init.
 * The user first picks a model card, then each Continue tap moves CurrentStep forward: start
 * enrollment and poll its status, register the endpoint in the cloud and force master user sync,
 * repeatedly send unlock commands until the user confirms, then collect a name and groups and
 * complete enrollment in ConfirmOperation. CmdContinueButton and CmdCancelButton both switch on
 * CurrentStep, and the enroll methods set it to Step3 on success or back to Step1 on failure. Init
 * locks the screen and PopCurrentPageFromModel unlocks it. Cancelling clears the flags that stop
 * the unlock loop and the progress timer, and removes any endpoint that was partly created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.ViewModels;
using Xamarin.Forms;
using Jalvabex.Mobile.Models;


namespace Jalvabex.Mobile.PageModels
{
	public class EnrollMultiEndpointDevicePageModel : SettingEntitiesBasePageModel
	{
		/// <summary>
		/// Step1 waits for Continue to start enrollment, Step2 covers the running enrollment
		/// (Continue does nothing then), Step3 means the endpoint is saved and Continue starts the
		/// unlock loop, and Step4 means that loop is running and Continue opens the naming page.
		/// </summary>
		enum StepsForEnrollment : int
		{ 
			Step1, Step2, Step3, Step4, StepFinal
		}

		/// <summary>
		/// Serves as both the progress-bar denominator and the loop bound on the Zigbee path, where
		/// the timer counts one tick per second; after 45 ticks the bar shows 45 / 90 = 0.5.
		/// </summary>
		private const UInt16 ACKTimeOutSeconds = 90;

		/// <summary>
		/// ID of the chosen model card: 1 and 2 take the EnrollHPA4970_433 path, 3 takes
		/// EnrollHPA4970_ZigBee, and any other value starts neither.
		/// </summary>
		long SelectedModelDeviceID;
		StepsForEnrollment CurrentStep;
		HomeCloudCommandServiceBusiness HCSCommandBiz;
		EndpointEnrollmentInformation EnrollmentInfo;
		/// <summary>
		/// Stays 0 until the cloud EnrollEndpoint call succeeds; a value above 0 is what tells the
		/// failure and cancel paths to delete the endpoint.
		/// </summary>
		long TheNewEndpointID;
		/// <summary>
		/// Loop flag for TryToUnlockTheDoorlock, which runs on a background task; PrepareFinalPage
		/// and FinishOperationByCancel clear it to end the loop at its next check.
		/// </summary>
		bool KeepTryingToUnlocktheDoor;
		/// <summary>
		/// Set when the start-enrollment command succeeds; the Zigbee progress timer stops once
		/// this turns false, which is how a cancel ends it.
		/// </summary>
		bool EnrollStarted;
		/// <summary>
		/// Set once enrollment has started and cleared again on each model selection; it decides
		/// whether FinishOperationByCancel deletes the endpoint and cancels enrollment on the
		/// device.
		/// </summary>
		bool CancelEnrollmentDeleteEndpointOnClose;
		/// <summary>
		/// Comes from Init; its EndpointID is the target of every enrollment command, and its
		/// DeviceID becomes the owner of the new endpoint.
		/// </summary>
		EndpointTypeManagerHelper EndpointMgr;
		IUtils UtilsInf;

		#region Properties for UI

		List<CardCellViewModel> _lvDeviceModels;
		/// <summary>
		/// Every UI property below follows one pattern: the setter returns early on an equal value,
		/// so OnPropertyChanged fires only on a real change. Init fills this list in place with
		/// AddRange, which raises no property change, because List&lt;T&gt; has no change
		/// notification of its own.
		/// </summary>
		public List<CardCellViewModel> lvDeviceModels
		{
			get
			{
				return _lvDeviceModels;
			}
			private set
			{
				if (Equals(_lvDeviceModels, value))
					return;

				_lvDeviceModels = value;
				OnPropertyChanged("lvDeviceModels");
			}
		}

		bool _lyDeviceModelsIsVisible;
		public bool lyDeviceModelsIsVisible
		{
			get { return _lyDeviceModelsIsVisible; }
			set
			{
				if (_lyDeviceModelsIsVisible == value)
					return;

				_lyDeviceModelsIsVisible = value;
				OnPropertyChanged("lyDeviceModelsIsVisible");
			}
		}

		bool _lyEnrollEndpointIsVisible;
		public bool lyEnrollEndpointIsVisible
		{
			get { return _lyEnrollEndpointIsVisible; }
			set
			{
				if (_lyEnrollEndpointIsVisible == value)
					return;

				_lyEnrollEndpointIsVisible = value;
				OnPropertyChanged("lyEnrollEndpointIsVisible");
			}
		}

		string _SelectedModelInstructionsText;
		public string SelectedModelInstructionsText
		{
			get { return _SelectedModelInstructionsText; }
			set
			{
				if (String.Equals(_SelectedModelInstructionsText, value))
					return;

				_SelectedModelInstructionsText = value;
				OnPropertyChanged("SelectedModelInstructionsText");
			}
		}

		bool _ShowInstructionsForModel;
		public bool ShowInstructionsForModel
		{
			get { return _ShowInstructionsForModel; }
			set
			{
				if (_ShowInstructionsForModel == value)
					return;

				_ShowInstructionsForModel = value;
				OnPropertyChanged("ShowInstructionsForModel");
			}
		}

		bool _IsbtnContinueVisible;
		public bool IsbtnContinueVisible
		{
			get { return _IsbtnContinueVisible; }
			set
			{
				if (_IsbtnContinueVisible == value)
					return;

				_IsbtnContinueVisible = value;
				OnPropertyChanged("IsbtnContinueVisible");
			}
		}

		bool _IsbtnCancelVisible;
		public bool IsbtnCancelVisible
		{
			get { return _IsbtnCancelVisible; }
			set
			{
				if (_IsbtnCancelVisible == value)
					return;

				_IsbtnCancelVisible = value;
				OnPropertyChanged("IsbtnCancelVisible");
			}
		}

		bool _IsPleaseWaitVisible;
		public bool IsPleaseWaitVisible 
		{
			get { return _IsPleaseWaitVisible; }
			set
			{
				if (_IsPleaseWaitVisible == value)
					return;

				_IsPleaseWaitVisible = value;
				OnPropertyChanged("IsPleaseWaitVisible");
			}
		}

		bool _IsbtnContinueEnabled;
		public bool IsbtnContinueEnabled 
		{
			get { return _IsbtnContinueEnabled; }
			set
			{
				if (_IsbtnContinueEnabled == value)
					return;

				_IsbtnContinueEnabled = value;
				OnPropertyChanged("IsbtnContinueEnabled");
			}
		}

		bool _IsbtnCancelEnabled;
		public bool IsbtnCancelEnabled 
		{
			get { return _IsbtnCancelEnabled; }
			set
			{
				if (_IsbtnCancelEnabled == value)
					return;

				_IsbtnCancelEnabled = value;
				OnPropertyChanged("IsbtnCancelEnabled");
			}
		}

		bool _IsProgressBarVisible;
		public bool IsProgressBarVisible 
		{
			get { return _IsProgressBarVisible; }
			set
			{
				if (_IsProgressBarVisible == value)
					return;

				_IsProgressBarVisible = value;
				OnPropertyChanged("IsProgressBarVisible");
			}
		}

		/// <summary>
		/// Holds a 0 to 1 fraction on the Zigbee path, computed from timer ticks divided by
		/// ACKTimeOutSeconds.
		/// </summary>
		double _ProgressBarValue;
		public double ProgressBarValue 
		{
			get { return _ProgressBarValue; }
			set
			{
				if (_ProgressBarValue == value)
					return;

				_ProgressBarValue = value;
				OnPropertyChanged("ProgressBarValue");
			}
		}

		string _TextButtonOk;
		public string TextButtonOk
		{
			get { return _TextButtonOk; }
			set
			{
				if (String.Equals(_TextButtonOk, value))
					return;

				_TextButtonOk = value;
				OnPropertyChanged("TextButtonOk");
			}
		}

		string _TextButtonCancel;
		public string TextButtonCancel
		{
			get { return _TextButtonCancel; }
			set
			{
				if (String.Equals(_TextButtonCancel, value))
					return;

				_TextButtonCancel = value;
				OnPropertyChanged("TextButtonCancel");
			}
		}

		bool _IsConfirmButtonVisible;
		public bool IsConfirmButtonVisible
		{
			get { return _IsConfirmButtonVisible; }
			set
			{
				if (_IsConfirmButtonVisible == value)
					return;

				_IsConfirmButtonVisible = value;
				OnPropertyChanged("IsConfirmButtonVisible");
			}
		}

		bool _IsBackButtonVisible;
		public bool IsBackButtonVisible
		{
			get { return _IsBackButtonVisible; }
			set
			{
				if (_IsBackButtonVisible == value)
					return;

				_IsBackButtonVisible = value;
				OnPropertyChanged("IsBackButtonVisible");
			}
		}

		string _EndpointPlaceholder;
		/// <summary>
		/// Set only by PrepareFinalPage, as the hint text for the name entry.
		/// </summary>
		public string EndpointPlaceholder
		{
			get
			{
				return _EndpointPlaceholder;
			}
			private set
			{
				if (String.Equals(_EndpointPlaceholder, value ))
					return;

				_EndpointPlaceholder = value;
				OnPropertyChanged("EndpointPlaceholder");
			}
		}

		string _EndpointDescription;
		public string EndpointDescription
		{
			get { return _EndpointDescription; }
			set
			{
				if (String.Equals(_EndpointDescription, value))
					return;

				_EndpointDescription = value;
				OnPropertyChanged("EndpointDescription");
			}
		}

		bool _IsEndpointDescriptionValid;
		/// <summary>
		/// Set by the bound view; CanConfirmOperation checks it before every other check.
		/// </summary>
		public bool IsEndpointDescriptionValid
		{
			get { return _IsEndpointDescriptionValid; }
			set
			{
				if (_IsEndpointDescriptionValid == value)
					return;

				_IsEndpointDescriptionValid = value;
				OnPropertyChanged("IsEndpointDescriptionValid");
			}
		}

		bool _IsEndpointDescriptionVisible;
		public bool IsEndpointDescriptionVisible 
		{
			get { return _IsEndpointDescriptionVisible; }
			set
			{
				if (_IsEndpointDescriptionVisible == value)
					return;

				_IsEndpointDescriptionVisible = value;
				OnPropertyChanged("IsEndpointDescriptionVisible");
			}
		}

		bool _IsGroupsVisible;
		/// <summary>
		/// Only true when the current home has more than one group; with a single group,
		/// PrepareFinalPage checks that group and keeps the list hidden.
		/// </summary>
		public bool IsGroupsVisible
		{
			get { return _IsGroupsVisible; }
			private set
			{
				if (_IsGroupsVisible == value)
					return;

				_IsGroupsVisible = value;
				OnPropertyChanged("IsGroupsVisible");
			}
		}

		List<CheckboxItemCellViewModel> _lvGroups;
		/// <summary>
		/// Filled by PrepareFinalPage, toggled by ProcessSelectedItemGroups, and read by
		/// CanConfirmOperation and ConfirmOperation to build the group IDs.
		/// </summary>
		public List<CheckboxItemCellViewModel> lvGroups
		{
			get
			{
				return _lvGroups;
			}
			set
			{
				if (Equals(_lvGroups, value))
					return;

				_lvGroups = value;
				OnPropertyChanged("lvGroups");
			}
		}
		#endregion

		#region Constructors and Initialization

		public EnrollMultiEndpointDevicePageModel ()
		{
			TheNewEndpointID = 0;
			SelectedModelDeviceID = 0;
			IsEndpointDescriptionVisible = false;
			IsGroupsVisible = false;
			ShowInstructionsForModel = false;
			IsPleaseWaitVisible = false;

			lvGroups = new List<CheckboxItemCellViewModel>();
			lvDeviceModels = new List<CardCellViewModel>();

			TextButtonOk = StringResources.Instance.Common.Continue;
			// ProcessSelectedItem replaces this with Cancel for models 1 to 3, so Retry shows only
			// until a model is chosen.
			TextButtonCancel = StringResources.Instance.Common.Retry;
			IsbtnCancelEnabled = true;
			IsbtnContinueEnabled = true;
			EnrollStarted = false;

			CurrentStep = StepsForEnrollment.Step1;

			// The command service gets the account access token read at construction, and every
			// enrollment and unlock command from this page uses it.
			HCSCommandBiz = new HomeCloudCommandServiceBusiness(MineNolication.Database.Account.AccessToken);

			// Resolves the platform IUtils implementation through the Xamarin.Forms
			// DependencyService; it is used here only for LockScreen.
			UtilsInf = DependencyService.Get<IUtils>();

			IsBackButtonVisible = true;
		}

		public override void Init(object data )
		{
			// data must be a boxed long, since unboxing, for example, a boxed int straight to long
			// throws InvalidCastException.
			long DeviceIDForEnroll = (long)data;
			// A direct cast, so a helper of another type throws here; a null helper skips the
			// block and leaves both lists empty and both layouts hidden.
			EndpointMgr = (EndpointTypeManagerHelper)DeviceModelsHelper.GetEndpointTypeHelperFromID(DeviceIDForEnroll);
			if (EndpointMgr != null )
			{
				lvDeviceModels.AddRange(EndpointMgr.ListOfModelsAvailableForEnrollment());
				lyEnrollEndpointIsVisible = false;
				lyDeviceModelsIsVisible = true;

				// Locks the screen for the life of the page; PopCurrentPageFromModel passes false
				// to undo it.
				UtilsInf.LockScreen(true);
			}
		}

		#endregion


		#region Proccess the key commands

		/// <summary>
		/// Handles a tap on a model card: it marks only the card whose ID matches and, if the
		/// tapped card is the selected one, resets the enrollment panel for a fresh attempt at
		/// Step1.
		/// </summary>
		public void ProcessSelectedItem(CardCellViewModel selectedItem )
		{
			if (selectedItem == null)
				return;

			foreach (var item in lvDeviceModels)
				item.IsSelected = (item.ID == selectedItem.ID);


			if (selectedItem.IsSelected)
			{
				SelectedModelDeviceID = selectedItem.ID;

				lyDeviceModelsIsVisible = false;

				
				IsProgressBarVisible = false;
				ProgressBarValue = 0;
				EnrollStarted = false;
				IsbtnCancelEnabled = true;
				IsbtnContinueEnabled = true;
				IsbtnContinueVisible = true;
				IsbtnCancelVisible = true;
				lyEnrollEndpointIsVisible = true;

				IsEndpointDescriptionVisible = false;
				// Cleared so that a cancel before enrollment starts sends no delete or cancel
				// commands.
				CancelEnrollmentDeleteEndpointOnClose = false;
				CurrentStep = StepsForEnrollment.Step1;

				// Models 1 and 2 share one instruction text and model 3 uses another; the rest of
				// the setup is the same for all three.
				if (SelectedModelDeviceID == 1 || SelectedModelDeviceID == 2)
				{
					TextButtonOk = StringResources.Instance.Common.Continue;
					TextButtonCancel = StringResources.Instance.Common.Cancel;
					SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_InstructionsFor433;
					ShowInstructionsForModel = true;
					IsbtnContinueVisible = true;
					IsbtnCancelVisible = true;
				}

				if (SelectedModelDeviceID == 3)
				{
					ShowInstructionsForModel = true;
					IsbtnContinueVisible = true;
					IsbtnCancelVisible = true;
					TextButtonOk = StringResources.Instance.Common.Continue;
					TextButtonCancel = StringResources.Instance.Common.Cancel;
					SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_InstructionsForZigbee;
				}
			}

		}

		/// <summary>
		/// Toggles the first group with the tapped ID, then shows Confirm while at least one group
		/// is checked; unchecking the only checked group hides it.
		/// </summary>
		public void ProcessSelectedItemGroups(CheckboxItemCellViewModel selectedItem)
		{
			if (selectedItem == null)
				return;

			foreach (var item in lvGroups)
				if (item.ID == selectedItem.ID)
				{
					item.IsChecked = !item.IsChecked;
					break;
				}

			IsConfirmButtonVisible = lvGroups.Any(x => x.IsChecked);
		}

		#endregion

		#region Processing the every step of the enrollment

		/// <summary>
		/// Started by CmdContinueButton at Step3 on a Task.Run thread, since it blocks with .Result
		/// and Wait. It sets Step4 before looping, so Continue then opens the final page and Cancel
		/// handles Step4. Each pass sends an unlock command (false as the second argument) with the
		/// current home's entry code, then waits.
		/// </summary>
		void TryToUnlockTheDoorlock()
		{
			KeepTryingToUnlocktheDoor = true;
			SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_ConfirmUnlockIsWorking;
			TextButtonCancel = StringResources.Instance.Common.Retry;
			TextButtonOk = StringResources.Instance.Common.Continue;
			IsbtnCancelVisible = true;
			IsbtnContinueVisible = true;
			IsbtnCancelEnabled = false;
			IsbtnContinueEnabled = false;
			CurrentStep = StepsForEnrollment.Step4;

			bool FirstTime = true;

			// The first pass waits 2000 ms; after that every pass waits 4000 ms, so after the
			// first pass an unlock command goes out roughly every 4 seconds.
			int TimeToWait = 2000;
			IsPleaseWaitVisible = true;

			while (KeepTryingToUnlocktheDoor)
			{
				var tmpResponse = HCSCommandBiz.DoorlockLockUnlock(TheNewEndpointID, false, MineNolication.Database.AccessControlDPInfo.EntryCodeForCurrentHome).Result;

				Task.Delay(TimeToWait).Wait();

				// After the first time of trying to unlock, we enable the buttons.
				if (FirstTime )
				{
					// On the first pass only, a second unlock command follows the 2-second wait,
					// and only then are both buttons enabled and the wait indicator hidden.
					var response = HCSCommandBiz.DoorlockLockUnlock(TheNewEndpointID, false, MineNolication.Database.AccessControlDPInfo.EntryCodeForCurrentHome).Result;

					IsbtnCancelEnabled = true;
					IsbtnContinueEnabled = true;
					FirstTime = false;

					IsPleaseWaitVisible = false;

					TimeToWait = 4000;
				}
			}
		}

		/// <summary>
		/// Starts enrollment on the managing endpoint and polls its status. When the status reports
		/// 0, it saves the endpoint to the cloud, forces master user sync and moves to Step3; any
		/// failure runs the cleanup block at the end.
		/// </summary>
		async Task EnrollHPA4970_433()
		{
			SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_InstructionsFor433;
			IsbtnCancelVisible = false;
			IsbtnContinueVisible = false;
			ProgressBarValue = 0;
			IsPleaseWaitVisible = true;

			await Task.Delay(50);

			// Cancels any enrollment already running on the managing endpoint before a new one
			// starts.
			await HCSCommandBiz.EndpointEnrollmentCancel(EndpointMgr.EndpointID);

			// Model 1 sends the first parameter string and every other model on this path sends
			// the second; both pass 80 as the last argument.
			var ticsRespnse = await HCSCommandBiz.EndpointEnrollmentStart(EndpointMgr.EndpointID, SelectedModelDeviceID == 1 ? "0,15,4,8" : "1,15,4,2", 80);
			EnrollStarted = ResponseContractHelper.CommandResponseIsSuccess(ticsRespnse);
			bool ErrorFound = false;
			await Task.Delay(50);
			if (EnrollStarted)
			{
				CancelEnrollmentDeleteEndpointOnClose = true;
				// Polls at most 5 times, 1.5 s apart, so about 7.5 s in all. Status 0 means done,
				// 128 to 254 means still in progress, and any other status or a failed response
				// ends the loop as an error. A successful response with Result false or no
				// Information neither breaks nor errors, so polling continues.
				for (int i = 1; i <= 5; ++i)
				{
					await Task.Delay(1500);
					var tmpResponse = await HCSCommandBiz.EndpointEnrollmentGetStatus(EndpointMgr.EndpointID);

					bool ResultWithSucccess = false;
					if (tmpResponse != null)
						if (tmpResponse.ResponseStatus?.Status == ResponseStatus.Success)
							ResultWithSucccess = true;

					if (ResultWithSucccess)
					{
						if (tmpResponse.Result && tmpResponse.Information != null)
						{
							var CommandInfo = tmpResponse.Information;
							if (CommandInfo.EnrollmentStatus == 0)
							{
								// The copy kept here is passed later to CompleteEndpointEnrollment
								// in ConfirmOperation.
								EnrollmentInfo = new EndpointEnrollmentInformation();
								EnrollmentInfo.EnrollmentStatus = CommandInfo.EnrollmentStatus;
								EnrollmentInfo.ManagedEndpointAddress = CommandInfo.ManagedEndpointAddress;
								EnrollmentInfo.EndpointType = CommandInfo.EndpointType;
								EnrollmentInfo.Name = CommandInfo.Name;
								EnrollmentInfo.Model = CommandInfo.Model;
								EnrollmentInfo.ID = CommandInfo.ID;

								SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_SavingInformation;
								await Task.Delay(50);
								var tmEndpointProperty = new Endpoint();
								tmEndpointProperty.DeviceID = EndpointMgr.DeviceID;
								tmEndpointProperty.EndpointType = EndpointType.DoorLock;
								tmEndpointProperty.Address = EnrollmentInfo.ManagedEndpointAddress;
								// A temporary description made of device ID, " Temp name " and
								// milliseconds since midnight, for example device 42 gives "42
								// Temp name 37512345.6"; ConfirmOperation later sends the user's
								// name.
								tmEndpointProperty.Description = EndpointMgr.DeviceID.ToString() + " Temp name " + DateTime.Now.TimeOfDay.TotalMilliseconds.ToString();

								var EnrollEndpointResult = await HCSBiz.EnrollEndpoint(tmEndpointProperty);
								if (ResponseContractHelper.ResponseIsSuccess(EnrollEndpointResult?.ResponseStatus))
								{
									// Stored before the master sync, so if the sync fails the
									// cleanup block still deletes this endpoint.
									TheNewEndpointID = EnrollEndpointResult.EndpointID;
									var EnabledMasterUserResult = await HCSCommandBiz.ForceMasterUserSynchronization(EnrollEndpointResult.EndpointID);
									if (ResponseContractHelper.CommandResponseIsSuccess(EnabledMasterUserResult))
									{
										SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_StartedPressButton;
										TextButtonOk = StringResources.Instance.Common.Continue;
										IsbtnCancelVisible = true;
										IsbtnContinueVisible = true;
										CurrentStep = StepsForEnrollment.Step3;
									}
									else
									{
										ErrorFound = true;
									}
								}
								else
								{
									ErrorFound = true;									
								}

								IsPleaseWaitVisible = false;

								break;
							}
							else if (CommandInfo.EnrollmentStatus >= 128 && CommandInfo.EnrollmentStatus < 255)
							{
								SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_InstructionsForEnrollmentStarted;
								IsProgressBarVisible = false;
								IsPleaseWaitVisible = true;
							}
							else
							{
								ErrorFound = true;
								break;
							}
						}
					}
					else
					{
						ErrorFound = true;
						break;
					}
				}

				// Anything short of Step3 after the loop counts as an error, including a status
				// that stayed in progress through all 5 polls.
				if (CurrentStep != StepsForEnrollment.Step3)
					ErrorFound = true;
			}

			// Cleanup for a failed start or a failed step: deletes any endpoint already
			// registered, cancels enrollment, and returns to Step1 with Continue labeled Retry, so
			// the next tap restarts this method.
			if (!EnrollStarted || ErrorFound)
			{
				IsPleaseWaitVisible = false;
				IsProgressBarVisible = false;
				ProgressBarValue = 0;
				SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_InstructionsErrorRetry;

				if (TheNewEndpointID > 0)
				{
					await HCSBiz.DeleteEndpoint(TheNewEndpointID);
				}

				await HCSCommandBiz.EndpointEnrollmentCancel(EndpointMgr.EndpointID);
				TextButtonCancel = StringResources.Instance.Common.Cancel;
				TextButtonOk = StringResources.Instance.Common.Retry;
				IsbtnContinueVisible = true;
				IsbtnCancelVisible = true;
				CurrentStep = StepsForEnrollment.Step1;
			}
		}

		/// <summary>
		/// Follows the same sequence as EnrollHPA4970_433, with an empty parameter string and a
		/// time-limited poll loop driven by a one-second progress timer.
		/// </summary>
		async Task EnrollHPA4970_ZigBee()
		{
			SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_InstructionsForZigbee;
			IsbtnCancelVisible = false;
			IsbtnContinueVisible = false;
			ProgressBarValue = 0;
			IsPleaseWaitVisible = true;

			await Task.Delay(50);

			await HCSCommandBiz.EndpointEnrollmentCancel(EndpointMgr.EndpointID);

			var ticsRespnse = await HCSCommandBiz.EndpointEnrollmentStart(EndpointMgr.EndpointID, "", 80);
			EnrollStarted = ResponseContractHelper.CommandResponseIsSuccess(ticsRespnse);
			bool ErrorFound = false;
			bool EnrollmentCompleted = false;

			// Hidden right after the start command so that the progress bar and instructions show
			// during the long wait.
			IsPleaseWaitVisible = false;
			await Task.Delay(50);
			if (EnrollStarted)
			{
				CancelEnrollmentDeleteEndpointOnClose = true;
				IsbtnCancelVisible = true;

				int IncValueForTimer = 0;
				IsProgressBarVisible = true;
				SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_InstructionsForZigbeeEnrollToNetwork;

				// Starts the process to increment the progress.				
				Xamarin.Forms.Device.StartTimer(TimeSpan.FromSeconds(1), () =>
				{
					// Progress is ticks over 90, so tick 30 shows 0.333. Returning false stops the
					// timer, which happens after tick 90 or once EnrollStarted turns false.
					ProgressBarValue = ((double)IncValueForTimer) / Convert.ToDouble(ACKTimeOutSeconds);
					IncValueForTimer++;
					return EnrollStarted && IncValueForTimer <= ACKTimeOutSeconds ? true : false;
				});

				// Shares IncValueForTimer with the timer, so the loop ends about 90 seconds after
				// it starts, after roughly 18 polls spaced 5 s apart. The status values are read
				// the same way as in the other enroll method.
				while (IncValueForTimer <= ACKTimeOutSeconds)
				{
					await Task.Delay(5000);
					var tmpResponse = await HCSCommandBiz.EndpointEnrollmentGetStatus(EndpointMgr.EndpointID);
		
					bool ResultWithSucccess = false;
					if (tmpResponse != null)
						if (tmpResponse.ResponseStatus?.Status == ResponseStatus.Success)
							ResultWithSucccess = true;

					if (ResultWithSucccess)
					{
						if (tmpResponse.Result && tmpResponse.Information != null)
						{
							var CommandInfo = tmpResponse.Information;

							
							if (CommandInfo.EnrollmentStatus == 0)
							{
								// Pushing the counter past the limit ends this loop and also makes
								// the timer's next tick its last.
								IncValueForTimer = (UInt16) ACKTimeOutSeconds + 1;
								
								EnrollmentInfo = new EndpointEnrollmentInformation();
								EnrollmentInfo.EnrollmentStatus = CommandInfo.EnrollmentStatus;
								EnrollmentInfo.ManagedEndpointAddress = CommandInfo.ManagedEndpointAddress;
								EnrollmentInfo.EndpointType = CommandInfo.EndpointType;
								EnrollmentInfo.Name = CommandInfo.Name;
								EnrollmentInfo.Model = CommandInfo.Model;
								EnrollmentInfo.ID = CommandInfo.ID;
								SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_SavingInformation;
								IsProgressBarVisible = false;
								IsbtnCancelVisible = false;
								ProgressBarValue = 0;
								IsPleaseWaitVisible = true;

								await Task.Delay(50);
								var tmEndpointProperty = new Endpoint();
								tmEndpointProperty.DeviceID = EndpointMgr.DeviceID;
								tmEndpointProperty.EndpointType = EndpointType.DoorLock;
								tmEndpointProperty.Address = EnrollmentInfo.ManagedEndpointAddress;
								tmEndpointProperty.Description = EndpointMgr.DeviceID.ToString() + " Temp name " + DateTime.Now.TimeOfDay.TotalMilliseconds.ToString();

								var EnrollEndpointResult = await HCSBiz.EnrollEndpoint(tmEndpointProperty);
								if (ResponseContractHelper.ResponseIsSuccess(EnrollEndpointResult?.ResponseStatus))
								{
									TheNewEndpointID = EnrollEndpointResult.EndpointID;
									var EnabledMasterUserResult = await HCSCommandBiz.ForceMasterUserSynchronization(EnrollEndpointResult.EndpointID);
									if (ResponseContractHelper.CommandResponseIsSuccess(EnabledMasterUserResult))
									{
										SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_ConfirmUnlockIsWorkingPrompt;
										TextButtonOk = StringResources.Instance.Common.Continue;
										IsbtnCancelVisible = true;
										IsbtnContinueVisible = true;
										// Set only when registration and master sync both succeed;
										// the check after the loop treats every other exit as an
										// error.
										EnrollmentCompleted = true;
										CurrentStep = StepsForEnrollment.Step3;
									}
									else
									{
										ErrorFound = true;
									}
								}
								else
								{
									ErrorFound = true;
								}

								IsPleaseWaitVisible = false;
								break;
							}
							else if (CommandInfo.EnrollmentStatus >= 128 && CommandInfo.EnrollmentStatus < 255)
							{
								SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_InstructionsForEnrollmentStarted;
								IsProgressBarVisible = false;
								IsPleaseWaitVisible = true;
							}
							else
							{
								IncValueForTimer = (UInt16) ACKTimeOutSeconds + 1;
								ErrorFound = true;
								break;
							}
						}
					}
					else
					{
						ErrorFound = true;
						IncValueForTimer = (UInt16) ACKTimeOutSeconds + 1;
						break;
					}

				}

				if (!EnrollmentCompleted )
				{
					ErrorFound = true;
				}
			}
			// Same cleanup as the other enroll method: delete the registered endpoint, cancel
			// enrollment, and return to Step1 offering Retry.
			if (!EnrollStarted || ErrorFound)
			{
				IsPleaseWaitVisible = false;
				IsProgressBarVisible = false;
				ProgressBarValue = 0;
				SelectedModelInstructionsText = StringResources.Instance.DevicesPage.HPA4970_Enroll_InstructionsErrorRetry;

				if (TheNewEndpointID > 0)
				{
					await HCSBiz.DeleteEndpoint(TheNewEndpointID);
				}

				await HCSCommandBiz.EndpointEnrollmentCancel(EndpointMgr.EndpointID);
				TextButtonCancel = StringResources.Instance.Common.Cancel;
				TextButtonOk = StringResources.Instance.Common.Retry;
				IsbtnContinueVisible = true;
				IsbtnCancelVisible = true;
				CurrentStep = StepsForEnrollment.Step1;
			}

		}
		/// <summary>
		/// Stops the unlock loop, switches the panel to name entry, and builds the group checklist
		/// from the current home's groups.
		/// </summary>
		void PrepareFinalPage()
		{
			KeepTryingToUnlocktheDoor = false;
			IsEndpointDescriptionVisible = true;
			IsbtnCancelVisible = false;
			IsbtnContinueVisible = false;
			SelectedModelInstructionsText = StringResources.Instance.AccessControlUsersPage.EnrollmentOK_EnterDeviceName;
			EndpointPlaceholder = StringResources.Instance.AccessControlUsersPage.DoorLock;

			foreach (GroupDBItem tmpGroup in MineNolication.Database.GroupsOfCurrentHome)
			{
				lvGroups.Add(new CheckboxItemCellViewModel()
				{
					ID = tmpGroup.GroupID,
					Text = tmpGroup.Description
				});
			}

			// With exactly one group, that group is checked and the list stays hidden, so Confirm
			// shows at once; with no groups, both the list and Confirm stay hidden.
			if (lvGroups.Count == 1)
			{
				lvGroups[0].IsChecked = true;
			}

			IsGroupsVisible = lvGroups.Count > 1;

			IsConfirmButtonVisible = lvGroups.Any(x => x.IsChecked);
		}
		#endregion

		#region Support functions.


		/// <summary>
		/// Clears the flags first so the unlock loop and the Zigbee timer stop at their next check,
		/// then, only if enrollment had started, deletes the new endpoint and cancels enrollment on
		/// the managing endpoint.
		/// </summary>
		public async Task FinishOperationByCancel()
		{
			ProgressBarValue = 0;
			EnrollStarted = false;
			IsPleaseWaitVisible = false;
			KeepTryingToUnlocktheDoor = false;
			if (CancelEnrollmentDeleteEndpointOnClose)
			{
				if( TheNewEndpointID > 0 )
				{
					await HCSBiz.DeleteEndpoint(TheNewEndpointID);
				}

				await HCSCommandBiz.EndpointEnrollmentCancel(EndpointMgr.EndpointID);
			}
		}

		#endregion

		#region Relay Commands

		Command pCmdCancelButton;
		/// <summary>
		/// Created once on first access. Cancel is disabled while cleanup runs; every listed step
		/// then returns to the model list, and the finally block enables both buttons again.
		/// </summary>
		public Command CmdCancelButton
		{
			get {
				return pCmdCancelButton ?? (pCmdCancelButton = new Command( async () =>
				{

					IsbtnCancelEnabled = false;
					await Task.Delay(20);

					try
					{

						await FinishOperationByCancel();

						switch (CurrentStep)
						{
							case StepsForEnrollment.Step1:
							case StepsForEnrollment.Step2:
							{
									lyEnrollEndpointIsVisible = false;
									lyDeviceModelsIsVisible = true;
									break;
							}

							// No need to stop anything because KeepTryingToUnlocktheDoor = false will do the job.
							case StepsForEnrollment.Step3:
							case StepsForEnrollment.Step4:
							{
									lyEnrollEndpointIsVisible = false;
									lyDeviceModelsIsVisible = true;
									break;
							}

					}
					}
					finally
					{
						IsbtnCancelEnabled = true;
						IsbtnContinueEnabled = true;
				}

				}));
			}
		}

		Command pCmdContinueButton;
		/// <summary>
		/// Created once on first access; it disables Continue, runs the action for CurrentStep, and
		/// enables Continue again in finally.
		/// </summary>
		public Command CmdContinueButton
		{
			get
			{
				return pCmdContinueButton ?? (pCmdContinueButton = new Command(async () =>
				{
					IsbtnContinueEnabled = false;
					pCmdContinueButton.ChangeCanExecute();
					await Task.Delay(20);
					try
					{
						switch (CurrentStep)
						{
							case StepsForEnrollment.Step1:
								{
									// Moved to Step2 before the enroll method is awaited, so a
									// second tap during the run hits the empty Step2 case.
									CurrentStep = StepsForEnrollment.Step2;

									if (SelectedModelDeviceID == 1 || SelectedModelDeviceID == 2)
									{
										await EnrollHPA4970_433();
									}
									if (SelectedModelDeviceID == 3)
									{
										await EnrollHPA4970_ZigBee();
									}

									break;
								}

							case StepsForEnrollment.Step2:
								{
									break;
								}

							case StepsForEnrollment.Step3:
								{
							
									// Not awaited: the command finishes while the unlock loop
									// keeps running on the background thread until its flag is
									// cleared.
									Task.Run( () =>
									{
										TryToUnlockTheDoorlock();
									});
									
									break;
								}

							case StepsForEnrollment.Step4:
								{
									PrepareFinalPage();
									break;
								}
						}
					}
					finally
					{
						IsbtnContinueEnabled = true;

					}



				}));
			}
		}

		/// <summary>
		/// Runs three checks in order and keeps the first failure's message in ErrorMessageText:
		/// the name's valid flag, a case-insensitive duplicate against editable endpoints other
		/// than the new one, and at least one checked group. An editable "Front Door" blocks the
		/// name "front door". Returns true only when the message stays blank.
		/// </summary>
		private bool CanConfirmOperation()
		{
			ErrorMessageText = "";		

			if (!IsEndpointDescriptionValid)
				ErrorMessageText = StringResources.Instance.AccessControlUsersPage.EnterAValidDoorlockName;

			if (String.IsNullOrWhiteSpace(ErrorMessageText))
			{
				foreach (EndpointDBItem tmpEndpoint in MineNolication.Database.EndpointsOfCurrentHome)
				{
					if (tmpEndpoint.Description.ToLower() == EndpointDescription.ToLower())
						if (tmpEndpoint.EndpointID != TheNewEndpointID)
							if (tmpEndpoint.IsEditable)
							{
								ErrorMessageText = StringResources.Instance.DevicesPage.DuplicatedDeviceName;
								break;
							}						
				}
			}

			if (String.IsNullOrWhiteSpace(ErrorMessageText))
				if (lvGroups.FindIndex(gr=> gr.IsChecked) < 0)
					ErrorMessageText = StringResources.Instance.Common.MustSelectAtLeastOneGroup;

			// If the error message is empty, then the entry is OK
			return (String.IsNullOrWhiteSpace(ErrorMessageText));

		}

		/// <summary>
		/// this calls into CanConfirmOperation() to validate that the fields are filled in correctly, and
		/// will update the ErrorMessage with specific error message if it wasn't correctly filled in.
		/// It will then complete the endpoint enrollment in the cloud and reload the devices and endpoints.
		/// </summary>
		/// <returns></returns>
		public async Task ConfirmOperation()
		{
			if (!CanConfirmOperation())
				return;

			bool Result = false;
			UserDialogs.Instance.ShowLoading(StringResources.Instance.Common.PleaseWait);
			try
			{
				// Collects the IDs of the checked groups to send with the completion request.
				List<Int64> GroupsAssociated = new List<long>();
				foreach(var item in lvGroups )
				{
					if( item.IsChecked )
					{
						GroupsAssociated.Add(item.ID);
					}
				}

				// Sends the user's name together with the EnrollmentInfo captured during
				// enrollment for the endpoint stored in TheNewEndpointID.
				var response = await HCSBiz.CompleteEndpointEnrollment(TheNewEndpointID, EndpointDescription, GroupsAssociated, EnrollmentInfo);
				Result = ResponseContractHelper.ResponseIsSuccess(response?.ResponseStatus);
				// Devices and endpoints are reloaded only after completion succeeds, and a failed
				// reload also counts as a failure.
				if (Result)
					Result = await ReloadDevicesAndEndpointsFromCloud();

				if (!Result)
				{
					UserDialogs.Instance.HideLoading();
					// On failure the user can retry, which calls this method again from inside
					// itself; each nested call runs its own finally block.
					if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry,
						StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry))
						await ConfirmOperation();
				}

			}
			finally
			{
				if (Result)
				{
					// After success, the previous page refreshes from the database if it is a
					// SettingsDevicesPageModel, then this page closes.
					var DevicesPage = JalvabexNavigation.Instance.PreviousPageModel as SettingsDevicesPageModel;
					DevicesPage?.ReloadItemsFromDatabase();

					PopCurrentPageFromModel(true);
				}
				
				UserDialogs.Instance.HideLoading();
			}
		}
		#endregion

		/// <summary>
		/// Sets the database flag SV_CanRunGetDataPacket to true and unlocks the screen locked in
		/// Init before the base class closes the page; ConfirmOperation's success path goes through
		/// here.
		/// </summary>
		public override void PopCurrentPageFromModel(bool modal)
		{
			MineNolication.Database.SV_CanRunGetDataPacket = true;
			UtilsInf.LockScreen(false);
			base.PopCurrentPageFromModel(modal);
		}
		
	}
}
