/*
 * Holds the shared state of one device endpoint for the mobile device-model helpers. That state is
 * the identity fields copied from an Endpoint at construction, a merged list of reported values
 * and an online/offline State. Incoming value lists go through UpdateEndpointValues, which merges
 * them, may bring the endpoint back online, and then calls the subclass hooks
 * ProcessEndpointValues and CalculateStatusDescription in that order. Subclasses read values
 * through the typed GetEndpointValue* and GetParameterValue* helpers, which return a default when
 * a value is missing or cannot be parsed. The paired IgnoreStatusWhileWaitingForUDPAck and
 * GetEndpointValuesAfterACK overloads compare incoming values with a pending command and build the
 * value list that command implies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvabex.Foundation.Services;
using System.Globalization;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Localization;
using Xamarin.Forms;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Core.Pages;

namespace Jalvabex.Mobile.DeviceModels
{
    /// <summary>
    /// Each subclass must parse the stored values into its own fields and build both the status
    /// text and a scene description from them.
    /// </summary>
    public abstract class EndpointTypeHelperBaseClass
    {
        //
        // It was decided to not use the word "unknown" in the status, since that would confuse the end user.
        //   - If the app doesn't know the status of the device, we show it offline
        //   - If the device is not configured yet, we give the notification and do not let any control
        //
        public enum EndpointState
        {
            Online,
            Offline,
            MaintenanceMode,
            NotConfigured,
            NotLinked,
            GeneralError
        }

        /// <summary>
        /// Set only by the constructor; an EndpointID of 0 together with EndpointType.Unknown marks
        /// a helper built from a null endpoint.
        /// </summary>
        public long EndpointID { get; private set; }
        public EndpointType EndpointType { get; private set; }
        public long DeviceID { get; private set; }
        public string DeviceAddress { get; private set; }
        public string DeviceModelDesc { get; private set; } // Only for Unified communication
        public string EndpointAddress{ get; private set; }
        public long Capabilities{ get; private set; }

        /// <summary>
        /// Read-only view of pStatusDescription, which starts empty and is rewritten by subclasses
        /// in CalculateStatusDescription. A subclass whose GetSceneDescription writes the same
        /// field makes this show scene text until the next status recalculation.
        /// </summary>
        public string StatusDescription { get { return pStatusDescription; } }
        protected string pStatusDescription { get; set; }

        /// <summary>
        /// Set by the most recent UpdateEndpointValues call. It is true when that call stored or
        /// overwrote any value, or received the first non-null list even if empty. It is false
        /// after a null list or an empty later list.
        /// </summary>
        public bool StatusWasChanged { get; private set; }
        public EndpointState State { get; protected set; }
        public bool NewFirmwareAvailable { get; set; }

        public bool IsOwner { get; set; }

        /// <summary>
        /// Private copy of the endpoint's name/value parameters, searched without regard to case by
        /// GetParameterValue.
        /// </summary>
        private List<ValuePair> EndpointParameters { get; set; }
        /// <summary>
        /// Stays null until the first UpdateEndpointValues call; until then the typed getters find
        /// nothing and return their defaults.
        /// </summary>
        private List<EndpointValue> pEndpointValues { get; set; }


        public EndpointTypeHelperBaseClass(Endpoint endpoint)
        {
            pStatusDescription = "";

            // A null endpoint gives a helper with zero IDs, empty strings, Unknown type and no
            // parameters, so later reads need no null checks.
            if (endpoint == null)
            {
                EndpointID = 0;
                DeviceID = 0;
                DeviceModelDesc = "";
                DeviceAddress = "";
                EndpointAddress = "";
                Capabilities = 0;
                EndpointType = EndpointType.Unknown;
                EndpointParameters = new List<ValuePair>();
            }
            else
            {
                // Save endpoint ID so we can find it when values are received
                EndpointID = endpoint.EndpointID;
                EndpointType = endpoint.EndpointType;
                DeviceID = endpoint.DeviceID;
                DeviceModelDesc = endpoint.DeviceModelDesc;
                DeviceAddress = endpoint.DeviceAddress;
                EndpointAddress = endpoint.Address;
                Capabilities = endpoint.Capabilities;
                if (endpoint.Parameters != null)
                {
                    // The list is copied, so adding or removing parameters on the endpoint
                    // afterwards does not change this helper.
                    EndpointParameters = new List<ValuePair>(endpoint.Parameters);
                }
                else
                {
                    EndpointParameters = new List<ValuePair>();
                }
            }
            // If the parameters are empty, we assume we are good
            State = EndpointState.Online;
        }

        /// <summary>
        /// Only Online counts as functional here; Offline, MaintenanceMode, NotConfigured,
        /// NotLinked and GeneralError do not.
        /// </summary>
        public virtual bool IsFunctional()
        {
            return State == EndpointState.Online;
        }

        /// <summary>
        /// Base helpers report off; subclasses that have an on/off notion override this.
        /// </summary>
        public virtual bool IsOnValue() { return false; }

        /// <summary>
        /// Toggles only between Online and Offline. Any other state, such as MaintenanceMode, is
        /// left unchanged, as is a call that matches the current state.
        /// </summary>
        public void SetEndpointToOnlineOffline(bool isOnline)
        {
            if (State == EndpointState.Offline && isOnline == true)
            {
                State = EndpointState.Online;
            }
            else if (State == EndpointState.Online && isOnline == false)
            {
                State = EndpointState.Offline;
            }
      
        }

        /// <summary>
        /// Merges a reported value list into pEndpointValues, keyed by ValueType. When anything was
        /// received, it refreshes the online status and the fields the subclass derives from the
        /// values.
        /// </summary>
        public void UpdateEndpointValues(List<EndpointValue> newValues)
        {
            StatusWasChanged = false;

            // If the list is null, do nothing
            if (newValues == null)
            {
                return;
            }

            // If the current list of values is empty, just assign it to the new
            if (pEndpointValues == null)
            {
                // The first list is copied whole, so it is stored even when empty and keeps any
                // repeated ValueType as given; later lookups return the first match.
                pEndpointValues = new List<EndpointValue>(newValues);
                StatusWasChanged = true;
            }
            else
            {
                // Otherwise, update the current values (of course, only if we find any of the specific value)
                foreach (EndpointValue nv in newValues)
                {
                    // Matching is by ValueType only. An existing entry is updated in place, and
                    // StatusWasChanged becomes true even if the new Value equals the old one.
                    EndpointValue ev = pEndpointValues.Find(x => x.ValueType == nv.ValueType);
                    if (ev != null)
                    {
                        ev.Value = nv.Value;
                        StatusWasChanged = true;
                    }
                    else
                    {
                        // Types not yet stored are appended as new EndpointValue objects, so the
                        // list grows to cover every type ever reported. Example: stored {IsOn=0}
                        // merged with {IsOn=1, Dim=40} gives {IsOn=1, Dim=40}.
                        pEndpointValues.Add(new EndpointValue { ValueType = nv.ValueType, Value = nv.Value });

                        StatusWasChanged = true;
                    }
                }
            }

            if (StatusWasChanged)
            {
                //
                // If we got values, then we know the device is online 
                //
                if (State == EndpointState.Offline)
                {
                    // Only Offline is promoted here; MaintenanceMode and other states are left for
                    // the subclass's ProcessEndpointValues.
                    SetEndpointToOnlineOffline(true);

                    // Is this endpoint in our list of devices of the current home? If it is, update the online status
                    DeviceDBItem device = MineNolication.Database.DevicesOfCurrentHome.Find(d => d.DeviceID == DeviceID);
                    if (device != null)
                    {
                        device.IsOnline = true;
                    }
                }

                // Order matters: subclasses parse values into their fields here, and
                // CalculateStatusDescription then formats text from those fields.
                ProcessEndpointValues();
                CalculateStatusDescription();
            }
        }

        /// <summary>
        /// Returns the first value of the requested type from the given list. It returns an empty
        /// string when the list is null, empty or lacks that type.
        /// </summary>
        private string GetEndpointValue(List<EndpointValue> endpointValues, EndpointValueType endpointValueType)
        {
            string resultValue = "";
            if (endpointValues != null && endpointValues.Count > 0)
            {
                EndpointValue ev = endpointValues.Find(evLocalPredicate => evLocalPredicate.ValueType == endpointValueType);
                if (ev != null)
                {
                    resultValue = ev.Value;
                }
            }
            //
            // Replace all incorrect UTF8 values (Excel put them there)
            //
            resultValue = resultValue.Replace('−', '-');
            return resultValue;
        }

        /// <summary>
        /// Strips one leading '-' from value and reports whether it did, so callers can parse the
        /// unsigned rest and negate it. Example: "-3" becomes "3" and returns true; null or ""
        /// return false unchanged.
        /// </summary>
        private bool CheckForNegativeValue(ref string value)
        {
            bool isNegative = false;
            if (!string.IsNullOrEmpty(value) && value.Length > 0 && value[0] == '-')
            {
                value = value.Substring(1);
                isNegative = true;
            }
            return isNegative;
        }

        //
        // UDP Publisher pattern (requires the field 'pMode' asap):
        // This region is necesary to fix a pattern in which it could take up to 5 seconds for an ACK send from the server to the app. Here we are forcing to swallow (ignore) 
        // the UDP Response and only using the ACK response. The result is that here we are just updating the HVAC data only when the field pMode has the same values as the
        // data coming from the UDP response.
        //
        public bool IgnoreStatusWhileWaitingForUDPAck(List<EndpointValue> valuesInParams, byte pMode, byte pFanMode, double pDesiredTempC)
        {
            // The result is the opposite of the method name: false means the incoming values
            // should be ignored and true means they may be applied. It is false when pMode is 253,
            // or when mode, fan mode and setpoint all equal the pending command.
            bool canChange;

            if (pMode == 253)
            {
                canChange = false;
            }
            else
            {
                // Missing values default to 0, and a null valuesInParams makes the stored values
                // be compared instead. A mode of 255 maps to HVACMode.Off, as in the thermostat
                // parser, so both sides compare the same way.
                byte mode = Convert.ToByte(GetEndpointValueInt(EndpointValueType.ThermostatMode, 0, valuesInParams));
                if (mode == 255) { mode = HVACMode.Off; }
                byte fanMode = Convert.ToByte(GetEndpointValueInt(EndpointValueType.ThermostatFanMode, 0, valuesInParams));
                double desiredTempCelsius = GetEndpointValueDouble(EndpointValueType.ThermostatDesiredTempC, 0, valuesInParams);

                // The setpoint comparison is an exact double match, e.g. a pending 21.5 matches a
                // reported "21.5".
                if (mode == pMode && fanMode == pFanMode && desiredTempCelsius == pDesiredTempC)
                {
                    canChange = false;
                }
                else
                {
                    canChange = true;
                }
            }
            return canChange;
        }

        /// <summary>
        /// Builds the three thermostat values that a confirmed mode/fan/setpoint command implies,
        /// in the form UpdateEndpointValues accepts.
        /// </summary>
        public List<EndpointValue> GetEndpointValuesAfterACK(byte mode, byte fanMode, double desiredTempC)
        {
            List<EndpointValue> listOfValues = new List<EndpointValue>();
            EndpointValue ev = new EndpointValue { ValueType = EndpointValueType.ThermostatMode, Value = mode.ToString() };
            listOfValues.Add(ev);
            ev = new EndpointValue { ValueType = EndpointValueType.ThermostatFanMode, Value = fanMode.ToString() };
            listOfValues.Add(ev);
            // Invariant culture writes a '.' separator, which matches the invariant parse in
            // GetEndpointValueDouble. A negative setpoint keeps its '-', which that parser strips
            // and restores.
            ev = new EndpointValue { ValueType = EndpointValueType.ThermostatDesiredTempC, Value = desiredTempC.ToString(CultureInfo.InvariantCulture) };
            listOfValues.Add(ev);

            return listOfValues;
        }

        /// <summary>
        /// On/off variant: for door locks "on" means unlocked, and for other types IsOn must equal
        /// 1. It returns false when the incoming state already equals pIsOn.
        /// </summary>
        public bool IgnoreStatusWhileWaitingForUDPAck(List<EndpointValue> valuesInParams, bool pIsOn)
        {
            bool canChange;
            bool isOn;

            if (EndpointType == EndpointType.DoorLock)
            {
                // A missing lock state defaults to Locked, so it reads as off.
                isOn = GetEndpointValueInt(EndpointValueType.DoorLockState, (int)DoorLockStatus.Locked, valuesInParams) == (int)DoorLockStatus.Unlocked;
            }
            else
            {
                isOn = GetEndpointValueInt(EndpointValueType.IsOn, 0, valuesInParams) == 1;
            }
            if (isOn == pIsOn)
            {
                canChange = false;
            }
            else
            {
                canChange = true;
            }

            return canChange;
        }

        /// <summary>
        /// Builds the single value a confirmed on/off command implies: DoorLockState
        /// Unlocked/Locked for door locks, IsOn 1/0 for every other type.
        /// </summary>
        public List<EndpointValue> GetEndpointValuesAfterACK(bool pIsOn)
        {
            List<EndpointValue> listOfValues = new List<EndpointValue>();
            EndpointValue ev;

            if (EndpointType == EndpointType.DoorLock)
            {
                ev = new EndpointValue { ValueType = EndpointValueType.DoorLockState, Value = (pIsOn) ? ((int)DoorLockStatus.Unlocked).ToString() : ((int)DoorLockStatus.Locked).ToString() };
            }
            else
            {
                ev = new EndpointValue { ValueType = EndpointValueType.IsOn, Value = (pIsOn) ? 1.ToString() : 0.ToString() };
            }
            listOfValues.Add(ev);

            return listOfValues;

        }

        /// <summary>
        /// Dimmer variant: both IsOn and the Dim level must equal the pending values for the update
        /// to be ignored; missing values count as 0.
        /// </summary>
        public bool IgnoreStatusWhileWaitingForUDPAck(List<EndpointValue> valuesInParams, bool pIsOn, byte pDimValue) 
        {
            bool canChange;

            bool isOn = GetEndpointValueInt(EndpointValueType.IsOn, 0, valuesInParams) == 1;
            byte brightness = GetEndpointValueByte(EndpointValueType.Dim, 0, valuesInParams);

            if (isOn == pIsOn && brightness == pDimValue)
            {
                canChange = false;
            }
            else
            {
                canChange = true;
            }

            return canChange;
        }

        /// <summary>
        /// Builds the IsOn and Dim values that a confirmed dimmer command implies.
        /// </summary>
        public List<EndpointValue> GetEndpointValuesAfterACK(bool pIsOn, byte pDimValue)
        {
            List<EndpointValue> listOfValues = new List<EndpointValue>();

            EndpointValue ev = new EndpointValue { ValueType = EndpointValueType.IsOn, Value = (pIsOn) ? 1.ToString() : 0.ToString() };
            listOfValues.Add(ev);
            ev = new EndpointValue { ValueType = EndpointValueType.Dim, Value = pDimValue.ToString() };
            listOfValues.Add(ev);

            return listOfValues;
        }

        /// <summary>
        /// Convert.ToByte throws OverflowException when the parsed int is outside 0–255, for
        /// example for "300" or "-1".
        /// </summary>
        protected byte GetEndpointValueByte(EndpointValueType endpointValueType, byte defaultValue = 0, List<EndpointValue> listOfValues = null)
        {
            return Convert.ToByte(GetEndpointValueInt(endpointValueType, defaultValue, listOfValues != null ? listOfValues : pEndpointValues));
        }

        /// <summary>
        /// Parses the stored (or given) value as an int, with blank text giving defaultValue.
        /// Example: "−12" written with a Unicode minus becomes "-12"; the sign is stripped, 12 is
        /// parsed and then negated to -12.
        /// </summary>
        protected int GetEndpointValueInt(EndpointValueType endpointValueType, int defaultValue = 0, List<EndpointValue> listOfValues = null)
        {
            string valueStr = GetEndpointValue(listOfValues != null ? listOfValues : pEndpointValues, endpointValueType);

            int resultValue;
            if (string.IsNullOrWhiteSpace(valueStr))
            {
                resultValue = defaultValue;
            }
            else
            {
                bool isNegative = CheckForNegativeValue(ref valueStr);

                if (!Int32.TryParse(valueStr, out resultValue))
                {
                    resultValue = defaultValue;
                }

                if (isNegative)
                {
                    resultValue = -resultValue;
                }
            }
            return resultValue;
        }

        /// <summary>
        /// The parse allows only a decimal point under invariant culture, so the sign is stripped
        /// first. A thousands separator or a comma decimal fails. Example: "-21.5" gives -21.5,
        /// while "21,5" gives defaultValue.
        /// </summary>
        protected double GetEndpointValueDouble(EndpointValueType endpointValueType, double defaultValue = 0, List<EndpointValue> listOfValues = null)
        {
            string valueStr = GetEndpointValue(listOfValues != null ? listOfValues : pEndpointValues, endpointValueType);

            double resultValue;
            if (string.IsNullOrWhiteSpace(valueStr))
            {
                resultValue = defaultValue;
            }
            else
            {
                bool isNegative = CheckForNegativeValue(ref valueStr);

                if (!double.TryParse(valueStr, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out resultValue))
                {
                    resultValue = defaultValue;
                }

                if (isNegative)
                {
                    resultValue = -resultValue;
                }
            }
            return resultValue;
        }

        /// <summary>
        /// Looks up a named parameter without regard to case, using ToLower on both sides. It
        /// returns the first match's value, or an empty string.
        /// </summary>
        protected string GetParameterValue(string paramName)
        {
            string paramValue = "";
            if (EndpointParameters != null)
            {
                ValuePair paramToFind = EndpointParameters.Find(p => p.Name.ToLower() == paramName.ToLower());
                if (paramToFind != null)
                {
                    paramValue = paramToFind.Value;
                }
            }
            //
            // Replace all incorrect UTF8 values (Excel put them there)
            //
            paramValue = paramValue.Replace('−', '-');
            return paramValue;
        }

        /// <summary>
        /// There is no blank check here; an empty string fails Int32.TryParse and yields
        /// defaultValue. Example: with no "SetpointMinC" parameter and a default of 17, it returns
        /// 17.
        /// </summary>
        public int GetParameterValueInt(string paramName, int defaultValue = 0)
        {
            string valueStr = GetParameterValue(paramName);

            bool isNegative = CheckForNegativeValue(ref valueStr);

            int resultValue;

            if (!Int32.TryParse(valueStr, out resultValue))
            {
                resultValue = defaultValue;
            }

            if (isNegative)
            {
                resultValue = -resultValue;
            }
            return resultValue;
        }

        /// <summary>
        /// Applies the same parsing rules as GetEndpointValueDouble to an endpoint parameter.
        /// </summary>
        public double GetParameterValueDouble(string paramName, double defaultValue = 0)
        {
            string valueStr = GetParameterValue(paramName);

            double resultValue;
            if (string.IsNullOrWhiteSpace(valueStr))
            {
                resultValue = defaultValue;
            }
            else
            {
                bool isNegative = CheckForNegativeValue(ref valueStr);

                if (!double.TryParse(valueStr, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out resultValue))
                {
                    resultValue = defaultValue;
                }

                if (isNegative)
                {
                    resultValue = -resultValue;
                }
            }
            return resultValue;
        }


        /// <summary>
        /// Called by UpdateEndpointValues before CalculateStatusDescription whenever values
        /// changed; implementations read pEndpointValues through the typed getters.
        /// </summary>
        protected abstract void ProcessEndpointValues();
        /// <summary>
        /// Must set pStatusDescription from the fields ProcessEndpointValues has just filled.
        /// </summary>
        protected abstract void CalculateStatusDescription();

        /// <summary>
        /// Offline takes precedence over the firmware notice, which is shown only to owners;
        /// otherwise the result is an empty string.
        /// </summary>
        public virtual string GetMessages()
        {
            if (State == EndpointState.Offline)
            {
                return StringResources.Instance.Devices.NotFunctionalOfflineDevice;
            }
            else if (NewFirmwareAvailable && IsOwner)
            {
                return StringResources.Instance.Devices.NewFirmwareAvailable;
            }

            return "";
        }

        //
        // Status description in the Scene list
        //
        public abstract string GetSceneDescription();


        /// <summary>
        /// Returns the advanced settings view for the device model, or null if it has none.
        /// </summary>
        public virtual AdvancedSettingsBaseView GetAdvancedSettingsView(EndpointTypeHelperBaseClass the)
        {
            // Base helpers have no advanced settings view.
            return null;
        }
    }
}
