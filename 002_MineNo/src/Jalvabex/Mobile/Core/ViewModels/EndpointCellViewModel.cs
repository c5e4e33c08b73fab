/*
 * Backs one endpoint cell in a list. It wraps an endpoint type helper built from a stored endpoint
 * record, exposes bindable text, color and state properties, and sends device commands. Each
 * command goes through the remote command service when no local IP address is known, and as a UDP
 * message to that address otherwise. Incoming status reports reach UpdateEndpointValues, which
 * feeds the helper and, during a UDP command, records the acknowledgement in shared fields that
 * the one-second wait loops read. Messages shows transient notices such as please-wait or
 * not-applied, and is restored from MessagesBackup once a command settles.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Localization;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Core.UDPHandling;
using Jalvabex.Mobile.Helpers;
using Xamarin.Forms;
using System;
using Jalvabex.Mobile.DeviceModels;

namespace Jalvabex.Mobile.Core.ViewModels
{
    /// <summary>
    /// Most members dereference pEndpointTypeHelper, which stays null when the constructor cannot
    /// build a helper for the stored endpoint.
    /// </summary>
    public class EndpointCellViewModel : SolidBaseViewModel
    {
        /// <summary>
        /// Falls back to 0 when no helper was built, so bindings still read a value for an endpoint
        /// without a helper.
        /// </summary>
        public long EndpointID { get { return pEndpointTypeHelper!=null ? pEndpointTypeHelper.EndpointID : 0; } }

        private long _DeviceID;
        /// <summary>
        /// Set only by the constructor from the stored endpoint; TryToUnlock and
        /// Command_WatchCamera use it to find the matching device record in the current home.
        /// </summary>
        public long DeviceID
        {
            get { return _DeviceID; }
            private set
            {
                if (_DeviceID == value)
                { return; }

                _DeviceID = value;
                OnPropertyChanged(@"DeviceID");
            }
        }

        /// <summary>
        /// Unknown when there is no helper; RunEndpoint and UpdateEndpointValues switch on this
        /// type.
        /// </summary>
        public EndpointType EndpointType { get { return pEndpointTypeHelper != null ? pEndpointTypeHelper.EndpointType : EndpointType.Unknown; } }

        private string _DeviceImageName;
        public string DeviceImageName
        {
            get { return _DeviceImageName; }
            set
            {
                if (string.Equals(_DeviceImageName, value, StringComparison.Ordinal))
                { return; }
                _DeviceImageName = value;
                OnPropertyChanged("DeviceImageName");
            }
        }

        string description;
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return description; }
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref description, value);
            }
        }

        string status;
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public string Status
        {
            get { return status; }
            set
            {
                if (string.Equals(status, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref status, value);
            }
        }

        string messages;
        /// <summary>
        /// Text shown under the cell. Command methods overwrite it with the please-wait or
        /// not-applied notice and later copy MessagesBackup back into it.
        /// </summary>
        public string Messages
        {
            get { return messages; }
            set
            {
                if (string.Equals(messages, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref messages, value);
            }
        }

        private ICommand _ActionImageCommand;
        /// <summary>
        /// The constructor leaves this null for IAS sensors and for endpoints without a helper, so
        /// nothing runs for them; otherwise it calls RunEndpoint with the byte parameter from the
        /// view.
        /// </summary>
        public ICommand ActionImageCommand
        {
            get { return _ActionImageCommand; }
            private set
            {
                if (object.Equals(_ActionImageCommand, value))
                { return; }

                _ActionImageCommand = value;
                OnPropertyChanged(@"ActionImageCommand");
            }
        }

        private string _MessagesBackup;
        /// <summary>
        /// Holds the helper's own message text so it can be restored after a transient notice. The
        /// constructor, the firmware and online setters, and UpdateEndpointValues refresh it when
        /// status changes.
        /// </summary>
        public string MessagesBackup
        {
            get { return _MessagesBackup; }
            set
            {
                if (string.Equals(_MessagesBackup, value, StringComparison.Ordinal))
                { return; }
                _MessagesBackup = value;
                OnPropertyChanged("MessagesBackup");
            }
        }

        private bool _QuickCommandWasExecuted;
        /// <summary>
        /// Set to true after curtain up, curtain down and the thermostat last-or-off command;
        /// nothing in this class sets it back to false.
        /// </summary>
        public bool QuickCommandWasExecuted
        {
            get { return _QuickCommandWasExecuted; }
            set
            {
                if (_QuickCommandWasExecuted == value)
                { return; }

                _QuickCommandWasExecuted = value;
                OnPropertyChanged("QuickCommandWasExecuted");
            }
        }

        /// <summary>
        /// Raised with this cell as sender and null arguments whenever the view should redraw. It
        /// is a plain delegate property, so assigning replaces any earlier handler.
        /// </summary>
        private EventHandler _OnNewStatusReceived;
        /// <summary>
        /// For the model to let the view know there is new data...
        /// </summary>
        public EventHandler OnNewStatusReceived
        {
            get { return _OnNewStatusReceived; }
            set
            {
                if (object.Equals(_OnNewStatusReceived, value))
                { return; }

                _OnNewStatusReceived = value;
                OnPropertyChanged(@"OnNewStatusReceived");
            }
        }

        bool isSelected;
        /// <summary>
        /// Gets the endpoint type helper.
        /// </summary>
        /// <value>The endpoint type helper.</value>
        public EndpointTypeHelperBaseClass EndpointTypeHelper { get { return pEndpointTypeHelper; } }

        /// <summary>
        /// Gets or sets a value indicating whether this cell is selected.
        /// </summary>
        /// <value><c>true</c> if is selected; otherwise, <c>false</c>.</value>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected == value)
                    return;

                SetProperty(ref isSelected, value);
            }
        }

        /// <summary>
        /// For the view to know if the endpoint needs to be deleted..
        /// </summary>
        private bool _FlaggedForDeletion;
        public bool FlaggedForDeletion
        {
            get { return _FlaggedForDeletion; }
            set
            {
                if (_FlaggedForDeletion == value)
                { return; }

                _FlaggedForDeletion = value;
                OnPropertyChanged("FlaggedForDeletion");
            }
        }

        private bool _IsOnValue;
        /// <summary>
        /// On/off state shown by the cell. Switch and door lock commands send it. After a command
        /// settles or fails it is recomputed from the helper with CalculateIsOnValue.
        /// </summary>
        public bool IsOnValue
        {
            get { return _IsOnValue; }
            set
            {
                if (_IsOnValue == value)
                { return; }
                SetProperty(ref _IsOnValue, value);
            }
        }

        /// <summary>
        /// Local address of the device, taken from the latest UDP report. While it is empty or
        /// whitespace, every command uses the remote service. A failed UDP send clears it, so the
        /// next command falls back to that service.
        /// </summary>
        string _LocalIPAddress;

        /// <summary>
        /// Built once in the constructor; null when DeviceModelsHelper returns no helper for the
        /// endpoint.
        /// </summary>
        EndpointTypeHelperBaseClass pEndpointTypeHelper;

        //### HVAC
        double pDesiredTempC;
        /// <summary>
        /// Together with pDesiredTempC and pDimValue, these hold the last values sent by a
        /// thermostat or dimmer command. The ack handling compares incoming status against them and
        /// builds the status from them when the device only acknowledges.
        /// </summary>
        byte pFanMode;
        byte pMode;
        //### Dimmer..
        byte pDimValue;

        /// <summary>
        /// True from the moment a UDP command is prepared until a status report arrives or the wait
        /// loop ends. UpdateEndpointValues only treats a UDP report as an ack while it is set.
        /// </summary>
        bool WaitingForUDPAck;
        /// <summary>
        /// Outcome of the pending UDP command. UpdateEndpointValues writes it and the wait loops
        /// read it once they stop. Commands reset it to AckNone, so the result of an earlier
        /// command is not reused.
        /// </summary>
        AckStatusTypeResponse UDP_AckReceivedStatus;

        /// <summary>
        /// Copied from the stored endpoint only when a helper was built.
        /// </summary>
        public string DeviceModelDesc
        {
            get
            {
                return pDeviceModelDesc;
            }

            private set
            {
                if (string.Equals(pDeviceModelDesc, value, StringComparison.Ordinal))
                { return; }
                pDeviceModelDesc = value;
                OnPropertyChanged("DeviceModelDesc");
            }
        }
        string pDeviceModelDesc;

        /// <summary>
        /// Gray by default and red while the helper reports the endpoint as not functional; see
        /// GetMessagesColor.
        /// </summary>
        public Color MessagesColor
        {
            get { return _MessagesColor; }
            set 
            {
                if (object.Equals(_MessagesColor,value))
                { return; }
                SetProperty(ref _MessagesColor, value); 
            }
        }

        /// <summary>
        /// Example: a helper whose IsFunctional returns false gives RedColorForErrors; a missing
        /// helper or a functional one gives the gray label color.
        /// </summary>
        private Color GetMessagesColor()
        {
            Color color = MineNolication.GrayColorForLabelsDetails;

            if ((pEndpointTypeHelper != null) && (!pEndpointTypeHelper.IsFunctional()))
            { color = MineNolication.RedColorForErrors; }

            return color;
        }

        /// <summary>
        /// Remote command client created with the current account's access token; used only on the
        /// path where no local IP address is known.
        /// </summary>
        HomeCloudCommandServiceBusiness HCCommBiz;
        
        /// <summary>
        /// True while a command is in progress. RunEndpoint sets it, and each command path clears
        /// it, including failures and the end of the UDP wait loops.
        /// </summary>
        public bool IsRunningCommand
        {
            get
            {
                return _IsRunningCommand;
            }

            set
            {
                if (_IsRunningCommand == value)
                { return; }

                _IsRunningCommand = value;
                OnPropertyChanged(@"IsRunningCommand");
            }
        }
        bool _IsRunningCommand;

        Color _MessagesColor;

        #region Constructors
        /// <summary>
        /// Builds the helper from the stored endpoint record and copies the firmware, online and
        /// owner flags into it before reading messages, so the first message text reflects them.
        /// When no helper can be built, only DeviceID and the service client are set.
        /// </summary>
        public EndpointCellViewModel(EndpointDBItem endpoint, bool newFirmwareAvailable, bool isOnline, bool isOwner)
        {
            DeviceID = endpoint.DeviceID;
            HCCommBiz = new HomeCloudCommandServiceBusiness(MineNolication.Database.Account.AccessToken);
            
            pEndpointTypeHelper = DeviceModelsHelper.GetEndpointTypeHelper(Helpers.EntityEndpointsHelper.EndpointDBItemToEndpoint(endpoint));
            if (pEndpointTypeHelper != null)
            {
                pEndpointTypeHelper.NewFirmwareAvailable = newFirmwareAvailable;
                pEndpointTypeHelper.SetEndpointToOnlineOffline(isOnline);
                pEndpointTypeHelper.IsOwner = isOwner;
                DeviceModelDesc = endpoint.DeviceModelDesc;
                if (pEndpointTypeHelper.EndpointType == EndpointType.IASSensor)
                { ActionImageCommand = null; }
                else
                { ActionImageCommand = new Command<byte>(async (param) => { await RunEndpoint(param); }); }

                // Messages and MessagesBackup start from the same helper text, so the first
                // restore after a command shows the original text.
                Messages = pEndpointTypeHelper.GetMessages();
                MessagesBackup = pEndpointTypeHelper.GetMessages();
                MessagesColor = GetMessagesColor();
                IsRunningCommand = false;
            }
        }

        /// <summary>
        /// Dispatches the cell's action by endpoint type. The byte parameter matters only for
        /// curtains: 1 raises them and any other value lowers them. The helper is dereferenced
        /// without a null check, so a helper must exist.
        /// </summary>
        public async Task RunEndpoint(byte param)
        {
            IsRunningCommand = true;
            switch (pEndpointTypeHelper.EndpointType)
            {
                case EndpointType.CurtainController:
                    if (param == 1)
                    { await Command_CurtainUp(); }
                    else
                    { await Command_CurtainDown(); }
                break;

                case EndpointType.Thermostat:
                    await Command_ThermostatSetModeLastOrOff();
                break;

                case EndpointType.Appliance:
                case EndpointType.Dimmer:
                    await Command_SwitchOnOff();
                break;

                case EndpointType.DoorLock:
                await Command_DoorlockLockUnlock();
                break;

                case EndpointType.Camera:
                Command_WatchCamera();
                break;

                case EndpointType.SafeLock:
                // Starts a BLE scan with TryToUnlock as its callback and clears IsRunningCommand
                // right away, without waiting for the scan or the unlock.
                MineNo.Ble.BLEInterface.Singleton().ScanForDevices(TryToUnlock, null);
                IsRunningCommand = false;
                break;

            }
        }

        /// <summary>
        /// Callback for the BLE scan. It finds this cell's device among the current home's devices
        /// and sends an unlock with the account ID cast to uint, that device's stored password and
        /// the local time. It throws NullReferenceException when no device with this DeviceID is in
        /// the list.
        /// </summary>
        public void TryToUnlock()
        {
            uint accountNumber = (uint)MineNolication.Database.Account.ID;

            DeviceDBItem currentBLEDevice = MineNolication.Database.DevicesOfCurrentHome.Find(entry => entry.DeviceID == DeviceID);
            MineNo.Ble.BLEInterface.Singleton().Unlock(accountNumber, currentBLEDevice.Password, DateTime.Now);
        }
           
        /// <summary>
        /// Result of a UDP command as seen by the wait loops.
        /// </summary>
        private enum AckStatusTypeResponse
        {
            /// <summary>
            /// Set when a reply without values is not an ACK.
            /// </summary>
            Nak,
            /// <summary>
            /// Value set before each wait; it stays when no usable reply arrives.
            /// </summary>
            AckNone,
            /// <summary>
            /// The reply was an ACK that carried no values, so the cell builds the status itself
            /// from what it sent.
            /// </summary>
            AckWithoutStatus,
            /// <summary>
            /// A status report arrived while waiting and was applied to the helper.
            /// </summary>
            AckWithStatus
        }

        #endregion

        #region Widget Value Functions
        /// <summary>
        /// Requires a helper. Refreshes both Messages and MessagesBackup, which replaces any
        /// transient notice currently shown; the color and the status event are left as they are.
        /// </summary>
        public void UpdateNewFirmwareAvailableValue(bool newFirmwareAvailable)
        {
            pEndpointTypeHelper.NewFirmwareAvailable = newFirmwareAvailable;
            Messages = pEndpointTypeHelper.GetMessages();
            MessagesBackup = pEndpointTypeHelper.GetMessages();
        }

        /// <summary>
        /// Same pattern as UpdateNewFirmwareAvailableValue, for the online flag.
        /// </summary>
        public void SetEndpointToOnlineOffline(bool isOnline)
        {
            pEndpointTypeHelper.SetEndpointToOnlineOffline(isOnline);
            Messages = pEndpointTypeHelper.GetMessages();
            MessagesBackup = pEndpointTypeHelper.GetMessages();
        }

        /// <summary>
        /// False when there is no helper; otherwise the helper's own on state.
        /// </summary>
        private bool CalculateIsOnValue()
        {
            return ((pEndpointTypeHelper != null) && pEndpointTypeHelper.IsOnValue());
        }

        /// <summary>
        /// Entry point for status reports. A UDP report records the sender's IP, so later commands
        /// use UDP. While a UDP command is pending, the report is classified as Nak, ack without
        /// status, or ack with status, and reports the helper marks as ignorable are dropped. A
        /// null list counts only as an ack signal. Requires a helper.
        /// </summary>
        public void UpdateEndpointValues(bool isACK, List<EndpointValue> valuesInParams, string localIPAddress, bool fromUDP)
        {
            if (fromUDP)
            {
                _LocalIPAddress = localIPAddress;

                if (WaitingForUDPAck)
                {
                    // A response without status only tells whether the command was acknowledged...
                    if (valuesInParams == null)
                    {
                        // Returns without clearing WaitingForUDPAck, so the wait loop runs to its
                        // time limit and then acts on this status.
                        UDP_AckReceivedStatus = isACK ? AckStatusTypeResponse.AckWithoutStatus : AckStatusTypeResponse.Nak;
                        return;
                    }

                    bool ignoreStatus = false;

                    // Only these four types ask the helper whether to skip the report; for other
                    // types ignoreStatus stays false and the report is applied.
                    switch(EndpointType)
                    {
                        case EndpointType.Appliance:
                        // The helper receives the values last sent (IsOnValue, pDimValue, or mode,
                        // fan mode and temperature) so it can compare them with the report.
                        ignoreStatus = pEndpointTypeHelper.IgnoreStatusWhileWaitingForUDPAck(valuesInParams, IsOnValue);
                        break;

                        case EndpointType.Dimmer:
                        ignoreStatus = pEndpointTypeHelper.IgnoreStatusWhileWaitingForUDPAck(valuesInParams, IsOnValue, pDimValue);
                        break;

                        case EndpointType.Thermostat:
                        ignoreStatus = pEndpointTypeHelper.IgnoreStatusWhileWaitingForUDPAck(valuesInParams, pMode, pFanMode, pDesiredTempC);
                        break;

                        case EndpointType.DoorLock:
                        ignoreStatus = pEndpointTypeHelper.IgnoreStatusWhileWaitingForUDPAck(valuesInParams, IsOnValue);
                        break;
                    }

                    if (ignoreStatus)
                    { return; }
                    // Now we continue with the update as if nothing had happened...
                }
                else
                {
                    if (valuesInParams == null)
                    { return; }
                }

                // The first ValuePair1 entry is removed from the caller's own list before the
                // helper sees the values.
                EndpointValue value = valuesInParams.Find(x => x.ValueType == EndpointValueType.ValuePair1);
                if (value != null)
                { valuesInParams.Remove(value); }
            }
            else
            {
                if (valuesInParams == null)
                { return; }
            }

            // Only a change reported by the helper updates Status, IsOnValue, the messages, the
            // color and the event; an unchanged report leaves the view as it is.
            pEndpointTypeHelper.UpdateEndpointValues(valuesInParams);

            if (pEndpointTypeHelper.StatusWasChanged)
            {
                Status = pEndpointTypeHelper.StatusDescription;
                IsOnValue = CalculateIsOnValue();

                // MessagesBackup is refreshed before Messages is copied from it, so a pending
                // please-wait notice is replaced by the new helper text.
                MessagesBackup = pEndpointTypeHelper.GetMessages();
                MessagesColor = GetMessagesColor();

                Messages = MessagesBackup;
                if (OnNewStatusReceived != null)
                {
                    OnNewStatusReceived(this, null);
                }
            }


            // Clearing the flag makes the wait loop stop at its next one-second check, and
            // AckWithStatus tells it the view is already up to date.
            if (fromUDP && WaitingForUDPAck)
            {
                WaitingForUDPAck = false;
                UDP_AckReceivedStatus = AckStatusTypeResponse.AckWithStatus;
            }
        }

        /// <summary>
        /// Feeds the helper values built from the last sent mode, fan mode and temperature, as if
        /// the device had reported them. It then restores the message and raises the event.
        /// MessagesBackup and the color are not refreshed here.
        /// </summary>
        private void SetHVACModeAfterACK()
        {
            pEndpointTypeHelper.UpdateEndpointValues(pEndpointTypeHelper.GetEndpointValuesAfterACK(pMode, pFanMode, pDesiredTempC));

            Status = pEndpointTypeHelper.StatusDescription;
            IsOnValue = CalculateIsOnValue();

            Messages = MessagesBackup;
            OnNewStatusReceived?.Invoke(this, null);
        }

        /// <summary>
        /// Same as SetHVACModeAfterACK, built from IsOnValue; used for appliances and door locks.
        /// </summary>
        private void SetOnOffEndpointModeAfterACK()
        {
            pEndpointTypeHelper.UpdateEndpointValues(pEndpointTypeHelper.GetEndpointValuesAfterACK(IsOnValue));

            Status = pEndpointTypeHelper.StatusDescription;
            IsOnValue = CalculateIsOnValue();

            Messages = MessagesBackup;
            OnNewStatusReceived?.Invoke(this, null);
        }

        /// <summary>
        /// Same pattern, built from IsOnValue and pDimValue.
        /// </summary>
        private void SetDimmerModeAfterACK()
        {
            pEndpointTypeHelper.UpdateEndpointValues(pEndpointTypeHelper.GetEndpointValuesAfterACK(IsOnValue, pDimValue));

            Status = pEndpointTypeHelper.StatusDescription;
            IsOnValue = CalculateIsOnValue();

            Messages = MessagesBackup;
            OnNewStatusReceived?.Invoke(this, null);
        }

        /// <summary>
        /// Waits for the outcome of a UDP command and applies it. The loop checks once per second,
        /// adding 1 while still waiting and 5 once the flag is cleared. It therefore stops at the
        /// first check after the ack, or after four seconds. Example: if the flag clears during the
        /// second second, Cicles goes 1, 2, then 7, and the loop exits.
        /// </summary>
        private async Task CheckForUDPAck()
        {
            int Cicles = 1;
            while (Cicles <= 4)
            {
                await Task.Delay(1000);
                Cicles = Cicles + ((WaitingForUDPAck) ? 1 : 5);
            }

            // An ack with status only needs the message restored, because UpdateEndpointValues
            // already updated the view; Nak and AckNone show the not-applied notice.
            switch(UDP_AckReceivedStatus)
            {
                case AckStatusTypeResponse.AckWithStatus:
                Messages = MessagesBackup;
                OnNewStatusReceived?.Invoke(this, null);
                break;

                // With only an ACK, the status is built from the sent values for appliances,
                // dimmers and thermostats; other types just get their message back.
                case AckStatusTypeResponse.AckWithoutStatus:
                if (pEndpointTypeHelper.EndpointType == EndpointType.Appliance)
                {
                    SetOnOffEndpointModeAfterACK();
                }
                else if (pEndpointTypeHelper.EndpointType == EndpointType.Dimmer)
                {
                    SetDimmerModeAfterACK();   
                }
                else if (pEndpointTypeHelper.EndpointType == EndpointType.Thermostat)
                {
                    // 253 is what Command_ThermostatSetModeLastOrOff sends when the current mode
                    // is 0. For that value no status is built from the sent values; a poll is
                    // requested instead.
                    if (pMode == 253) {
                        // We need to poll the status to know which mode was restored...
                        UDP_AckReceivedStatus = AckStatusTypeResponse.AckNone;
                        WaitingForUDPAck = true;
                        UDPManager_Server.Instance.ForceStatusUpdateByPollCommand(pEndpointTypeHelper.EndpointID);

                        // Same loop with a three-second limit. A status report in reply to the
                        // poll clears WaitingForUDPAck and sets AckWithStatus.
                        Cicles = 1;
                        while (Cicles <= 3)
                        {
                            await Task.Delay(1000);
                            Cicles = Cicles + ((WaitingForUDPAck) ? 1 : 5);
                        }

                        if (UDP_AckReceivedStatus == AckStatusTypeResponse.AckWithStatus)
                        {
                            Messages = MessagesBackup;
                        }
                        else
                        {
                            // No status arrived for the poll in time.
                            Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                            OnNewStatusReceived?.Invoke(this, null);
                        }
                    }
                    else
                    {
                        SetHVACModeAfterACK();
                    }
                }
                else
                {
                    Messages = MessagesBackup;
                }
                break;

                case AckStatusTypeResponse.Nak:
                case AckStatusTypeResponse.AckNone:
                Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                OnNewStatusReceived?.Invoke(this, null);
                break;
            }

            // Runs on every outcome. It clears the flag, recomputes IsOnValue from the helper so
            // it matches the helper's state, and ends the command.
            WaitingForUDPAck = false;

            IsOnValue = CalculateIsOnValue();

            IsRunningCommand = false;
        }

        /// <summary>
        /// Door lock variant of CheckForUDPAck with a ten-second limit (it adds 12 once the flag
        /// clears). It also stops at the first check after a Nak, which otherwise leaves the flag
        /// set. AckWithoutStatus is applied as an on/off state.
        /// </summary>
        private async Task CheckForUDPAckForDoorlocks()
        {
            int Cicles = 1;
            while (Cicles <= 10)
            {
                await Task.Delay(1000);
                Cicles = Cicles + ((WaitingForUDPAck) ? 1 : 12);

                if (UDP_AckReceivedStatus == AckStatusTypeResponse.Nak)
                { break; }
            }

            switch (UDP_AckReceivedStatus)
            {
                case AckStatusTypeResponse.AckWithStatus:
                Messages = MessagesBackup;
                OnNewStatusReceived?.Invoke(this, null);
                break;

                case AckStatusTypeResponse.AckWithoutStatus:
                SetOnOffEndpointModeAfterACK();
                break;

                case AckStatusTypeResponse.AckNone:
                Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                OnNewStatusReceived?.Invoke(this, null);
                break;

                case AckStatusTypeResponse.Nak:
                Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                OnNewStatusReceived?.Invoke(this, null);
                break;
            }

            WaitingForUDPAck = false;

            IsOnValue = CalculateIsOnValue();

            IsRunningCommand = false;
        }
        #endregion

        private string GetPleaseWaitMessage()
        {
            return StringResources.Instance.MainPage.RunningCommandPleaseWait;
        }

        #region Zwave Commands
        /// <summary>
        /// Toggles the thermostat: a current helper Mode of 0 sends mode 253, and any other mode
        /// sends 0. Temperature, fan mode and flags are fixed values, and no extra HVAC command
        /// follows. The cast throws InvalidCastException if the helper is not an
        /// EndpointTypeThermostatHelper.
        /// </summary>
        public async Task<bool> Command_ThermostatSetModeLastOrOff()
        {
            double desiredTempC = -327.68;
            byte fanMode = 255;
            byte flags = 255;
            byte commandToSet;

            if (((EndpointTypeThermostatHelper)pEndpointTypeHelper).Mode == 0)
            { commandToSet = 253; }
            else
            { commandToSet = 0; }

            QuickCommandWasExecuted = true;
            return await Command_ThermostatCommand(desiredTempC, commandToSet, fanMode, flags, 0);
        }

        public async Task<bool> Command_ThermostatSetMode(double desiredTempC, byte mode, byte fanMode, byte flags, int swingAsHVCACmd)
        {
            return await Command_ThermostatCommand(desiredTempC, mode, fanMode, flags, swingAsHVCACmd);
        }

        /// <summary>
        /// Stores mode, fan mode and temperature first, because the ack handling compares against
        /// these fields and builds status from them. On the remote path, each set value of
        /// swingAsHVCACmd among 16, 32 and 8 sends one extra HVAC command after a successful mode
        /// change, in that order; for example, 48 sends the commands for 16 and 32. Their responses
        /// do not affect the result.
        /// </summary>
        private async Task<bool> Command_ThermostatCommand(double desiredTempC, byte mode, byte fanMode, byte flags, int swingAsHVCACmd)
        {
            pDesiredTempC = desiredTempC;
            pMode = mode;
            pFanMode = fanMode;

            bool result = false;

            Messages = GetPleaseWaitMessage();

            // An empty or whitespace address selects the remote service.
            if (string.IsNullOrWhiteSpace(_LocalIPAddress))
            {
                CommandResponse response;

                response = await HCCommBiz.HVACSetModes(pEndpointTypeHelper.EndpointID, desiredTempC, mode, fanMode, flags);

                result = ResponseContractHelper.CommandResponseIsSuccess(response);
                if (result)
                {
                    if (swingAsHVCACmd > 0)
                    {
                        if ((swingAsHVCACmd & 16) > 0)
                        {
                            await HCCommBiz.HVACSendCommand(pEndpointTypeHelper.EndpointID, 81);
                        }
                        if ((swingAsHVCACmd & 32) > 0)
                        {
                            await HCCommBiz.HVACSendCommand(pEndpointTypeHelper.EndpointID, 97);
                        }
                        if ((swingAsHVCACmd & 8) > 0)
                        {
                            await HCCommBiz.HVACSendCommand(pEndpointTypeHelper.EndpointID, 113);
                        }
                    }

                    Messages = MessagesBackup;
                }
                else
                {
                    Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                    IsOnValue = CalculateIsOnValue();
                    OnNewStatusReceived?.Invoke(this, null);
                }

                // Cleared here on the remote path; on the UDP path, CheckForUDPAck or the failure
                // branch clears it.
                IsRunningCommand = false;
            }
            else
            {
                // Set before sending, so a report that arrives during the send is already
                // classified as the ack.
                WaitingForUDPAck = true;

                result = UDPManager_Server.Instance.ThermostatSetMode(pEndpointTypeHelper.DeviceAddress, _LocalIPAddress, pEndpointTypeHelper.EndpointAddress, mode, fanMode, flags, desiredTempC);
                if (result)
                {
                    // This is necessary so we do not get the old status in case no ACK came...
                    UDP_AckReceivedStatus = AckStatusTypeResponse.AckNone;

                    await CheckForUDPAck();

                    // Sent after the wait ends, when IsRunningCommand is already false; its return
                    // value is not used.
                    if (swingAsHVCACmd > 0)
                    {
                        UDPManager_Server.Instance.SendHVACCommand(pEndpointTypeHelper.DeviceAddress, _LocalIPAddress, pEndpointTypeHelper.EndpointAddress, swingAsHVCACmd);
                    }
                }
                else
                {
                    // Clearing the address makes the next command use the remote service.
                    _LocalIPAddress = "";
                    Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                    IsRunningCommand = false;
                }
            }

            return result;
        }

        /// <summary>
        /// QuickCommandWasExecuted is set only after the command, including any ack wait, has
        /// finished, whatever the result.
        /// </summary>
        public async Task<bool> Command_CurtainUp()
        {
            bool result = await Command_CurtainCommand(1, 0);
            QuickCommandWasExecuted = true;
            return result;
        }
        public async Task<bool> Command_CurtainDown()
        {
            bool result = await Command_CurtainCommand(2, 0);
            QuickCommandWasExecuted = true;
            return result;
        }
        public async Task<bool> Command_CurtainSetPosition(byte position)
        {
            return await Command_CurtainCommand(3, position);
        }
        public async Task<bool> Command_CurtainStop()
        {
            return await Command_CurtainCommand(4, 0);
        }

        /// <summary>
        /// Codes: 1 up, 2 down, 3 set position (the only code that uses position), 4 stop. Any
        /// other code sends nothing on either path. On the UDP path WaitingForUDPAck is set only
        /// after a successful send.
        /// </summary>
        private async Task<bool> Command_CurtainCommand(byte cmd, byte position)
        {
            bool result = false;

            Messages = GetPleaseWaitMessage();

            if (string.IsNullOrWhiteSpace(_LocalIPAddress))
            {
                CommandResponse response = null; ;

                switch(cmd)
                {
                    case 1:
                    response = await HCCommBiz.CurtainUp(pEndpointTypeHelper.EndpointID);
                    break;
                    case 2:
                    response = await HCCommBiz.CurtainDown(pEndpointTypeHelper.EndpointID);
                    break;
                    case 3:
                    response = await HCCommBiz.CurtainSetPosition(pEndpointTypeHelper.EndpointID, position);
                    break;
                    case 4:
                    response = await HCCommBiz.CurtainStop(pEndpointTypeHelper.EndpointID);
                    break;
                }

                result = ResponseContractHelper.CommandResponseIsSuccess(response);

                if (result)
                {
                    Messages = MessagesBackup;
                }
                else
                {
                    Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                    OnNewStatusReceived?.Invoke(this, null);
                }

                IsRunningCommand = false;
            }
            else
            {
                // Reset before the send here; the other commands reset it only after a successful
                // send.
                UDP_AckReceivedStatus = AckStatusTypeResponse.AckNone;

                switch (cmd)
                {
                    case 1:
                    result = UDPManager_Server.Instance.CurtainUpDown(pEndpointTypeHelper.DeviceAddress, _LocalIPAddress, pEndpointTypeHelper.EndpointAddress, true); // TRUE for UP
                    break;
                    case 2:
                    result = UDPManager_Server.Instance.CurtainUpDown(pEndpointTypeHelper.DeviceAddress, _LocalIPAddress, pEndpointTypeHelper.EndpointAddress, false); // FALSE for DOWN
                    break;
                    case 3:
                    result = UDPManager_Server.Instance.CurtainSetPosition(pEndpointTypeHelper.DeviceAddress, _LocalIPAddress, pEndpointTypeHelper.EndpointAddress, position);
                    break;
                    case 4:
                    result = UDPManager_Server.Instance.CurtainStop(pEndpointTypeHelper.DeviceAddress, _LocalIPAddress, pEndpointTypeHelper.EndpointAddress);
                    break;
                }

                if (result)
                {
                    WaitingForUDPAck = true;
                    await CheckForUDPAck();
                }
                else
                {
                    _LocalIPAddress = "";
                    Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                    IsRunningCommand = false;
                }
            }

            return result;
        }
        #endregion

        #region Z Virtual Devices Commands
        /// <summary>
        /// Reads the entry code for the current home and sends a lock or unlock. The remote call
        /// receives !IsOnValue and the UDP call receives IsOnValue. The UDP path waits with
        /// CheckForUDPAckForDoorlocks, which allows up to ten seconds.
        /// </summary>
        private async Task<bool> Command_DoorlockLockUnlock()
        {
            bool result = false;

            Messages = GetPleaseWaitMessage();

            string password = MineNolication.Database.AccessControlDPInfo.EntryCodeForCurrentHome;

            if (string.IsNullOrWhiteSpace(_LocalIPAddress))
            {
                CommandResponse response;

                response = await HCCommBiz.DoorlockLockUnlock(pEndpointTypeHelper.EndpointID, !IsOnValue, password);

                result = ResponseContractHelper.CommandResponseIsSuccess(response);

                if (result)
                {
                    Messages = MessagesBackup;
                }
                else
                {
                    Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                    IsOnValue = CalculateIsOnValue();
                    OnNewStatusReceived?.Invoke(this, null);
                }

                IsRunningCommand = false;
            }
            else
            {
                WaitingForUDPAck = true;

                result = UDPManager_Server.Instance.DoorlockLockUnlockSetValue(pEndpointTypeHelper.DeviceAddress, _LocalIPAddress, pEndpointTypeHelper.EndpointAddress, IsOnValue, password);
                if (result)
                {
                    // This is necessary so we do not get the old status in case no Lock/Unlock response came...
                    UDP_AckReceivedStatus = AckStatusTypeResponse.AckNone;

                    await CheckForUDPAckForDoorlocks();
                }
                else
                {
                    _LocalIPAddress = "";
                    Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                    IsRunningCommand = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Sends IsOnValue as the switch state through the remote service or UDP; dimmers also use
        /// this for on/off. On a remote failure, IsOnValue is recomputed from the helper.
        /// </summary>
        private async Task<bool> Command_SwitchOnOff()
        {
            bool result = false;

            Messages = GetPleaseWaitMessage();

            if (string.IsNullOrWhiteSpace(_LocalIPAddress))
            {
                CommandResponse response;

                response = await HCCommBiz.OnOffSwitch(pEndpointTypeHelper.EndpointID, IsOnValue);

                result = ResponseContractHelper.CommandResponseIsSuccess(response);

                if (result)
                {
                    Messages = MessagesBackup;
                }
                else
                {
                    Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                    IsOnValue = CalculateIsOnValue();
                    OnNewStatusReceived?.Invoke(this, null);
                }

                IsRunningCommand = false;
            }
            else
            {
                WaitingForUDPAck = true;

                result = UDPManager_Server.Instance.SwitchSetOnOff(pEndpointTypeHelper.DeviceAddress, _LocalIPAddress, pEndpointTypeHelper.EndpointAddress, IsOnValue);
                if (result)
                {
                    UDP_AckReceivedStatus = AckStatusTypeResponse.AckNone;
                    await CheckForUDPAck();
                }
                else
                {
                    _LocalIPAddress = "";
                    Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                    IsRunningCommand = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Convert.ToByte throws OverflowException for values outside 0 to 255, after the
        /// please-wait message is shown but before anything is sent. The value is kept in pDimValue
        /// for the ack handling.
        /// </summary>
        public async Task<bool> Command_SetDimValue(int dimValue)
        {
            bool result = false;

            Messages = GetPleaseWaitMessage();

            pDimValue = Convert.ToByte(dimValue);

            if (string.IsNullOrWhiteSpace(_LocalIPAddress))
            {
                CommandResponse response;

                response = await HCCommBiz.DimmerSetValue(pEndpointTypeHelper.EndpointID, pDimValue);

                result = ResponseContractHelper.CommandResponseIsSuccess(response);

                if (result)
                {
                    Messages = MessagesBackup;
                }
                else
                {
                    Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                    IsOnValue = CalculateIsOnValue();
                    OnNewStatusReceived?.Invoke(this, null);
                }

                IsRunningCommand = false;
            }
            else
            {
                WaitingForUDPAck = true;

                result = UDPManager_Server.Instance.DimmerSetValue(pEndpointTypeHelper.DeviceAddress, _LocalIPAddress, pEndpointTypeHelper.EndpointAddress, pDimValue);
                if (result)
                {
                    UDP_AckReceivedStatus = AckStatusTypeResponse.AckNone;
                    await CheckForUDPAck();
                }
                else
                {
                    _LocalIPAddress = "";
                    Messages = StringResources.Instance.MainPage.LastCommandNotApplied;
                    IsRunningCommand = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Finds this cell's device, initializes the camera API singleton, and initializes the
        /// device with its address, stored username and password, and the endpoint address parsed
        /// as an int. int.Parse throws FormatException for a non-numeric endpoint address, and a
        /// missing device record throws NullReferenceException.
        /// </summary>
        public void Command_WatchCamera()
        {
            DeviceDBItem currentCamera = MineNolication.Database.DevicesOfCurrentHome.Find(d => d.DeviceID == DeviceID);

            MineNo.LordaNo.FunApi camera = MineNo.LordaNo.FunApi.Singleton();
            camera.InitializeLordaNo();
            camera.InitializeDevice(pEndpointTypeHelper.DeviceAddress, "", "FensaniaDVR", currentCamera.Username, currentCamera.Password, int.Parse(pEndpointTypeHelper.EndpointAddress));

            IsRunningCommand = false;

            // Subscribers to the GoToCamera message from this view model type handle the
            // navigation; the payload is 0.
            MessagingCenter.Send(this, "GoToCamera", 0);
        }
        #endregion
    }
}
