// Stand-in for HomeCloudCommandService.svc: commands to devices; the endpoint then reports its new state as values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace HomeCloud
{
    internal static class CommandService
    {
        public static readonly Dictionary<string, Func<Call, JObject>> Ops = new Dictionary<string, Func<Call, JObject>>
        {
            ["OnOffSwitch"] = c => Command(c, "Switched " + (c.Bool("isOn") ? "on" : "off"), ("IsOn", c.Bool("isOn") ? 1 : 0)),
            ["Dim"] = c => Command(c, "Dimmed to " + c.Id("dimValue") + "%", ("Dim", c.Id("dimValue")), ("IsOn", c.Id("dimValue") > 0 ? 1 : 0)),
            ["CurtainUp"] = c => Command(c, "Curtain up", ("Position", 100)),
            ["CurtainDown"] = c => Command(c, "Curtain down", ("Position", 0)),
            ["CurtainStop"] = c => Command(c, "Curtain stopped"),
            ["CurtainSetPosition"] = c => Command(c, "Curtain at " + c.Id("position") + "%", ("Position", c.Id("position"))),
            ["HVACSetModes"] = c => Command(c, "HVAC mode " + c.Id("mode") + ", fan " + c.Id("fanMode") + ", " + ((double)c.In["desiredTempC"]).ToString(CultureInfo.InvariantCulture) + " °C",
                ("ThermostatDesiredTempC", (double)c.In["desiredTempC"]), ("ThermostatMode", c.Id("mode")), ("ThermostatFanMode", c.Id("fanMode")), ("HVACFlags", c.Id("flags"))),
            ["HVACSendCommand"] = c => Command(c, "HVAC command " + c.Id("subCommand")),
            ["SetAutoOff"] = c => Command(c, "Auto off after " + c.Id("offTimeout")),
            ["SetFadeRate"] = c => Command(c, "Fade rate " + c.In["fadeRate"]),
            ["SendCustomCommand"] = c => Command(c, "Custom command " + c.Id("customCommandID")),
            ["ProgramEndpointScenes"] = c => Command(c, null),
            ["ForceMasterUserSynchronization"] = c => Command(c, null),
            ["DoorlockLockUnlock"] = c =>
            {
                var e = c.S.Find(c.S.Endpoints, c.Acc, c.Id("endpointID"), "Endpoint");
                var h = c.S.HomeOf(e);
                // The lock only obeys the home's entry code.
                if (c.Str("entryCode") != h.EntryCode)
                    return R.Cmd(false);
                bool locked = c.Bool("isLocked");
                Command(c, locked ? "Locked" : "Unlocked", ("DoorLockState", locked ? 1 : 2));
                if (!locked)
                    c.S.AddNotification(h, "Door unlocked", e["Description"] + " was unlocked");
                return R.Cmd(true);
            },
            ["SendCustomCommandWithResponse"] = c =>
            {
                if (c.Id("endpointID") != 0)
                    Command(c, "Custom command " + c.Id("customCommandID"));
                else
                    c.S.Find(c.S.Devices, c.Acc, c.Id("deviceID"), "Device");
                var r = R.Cmd(true);
                r["ResponseCommandID"] = c.Id("customCommandID");
                r["ResponseBytesBase64"] = c.Str("dataBytesBase64");
                return r;
            },
            ["ActivateScene"] = c =>
            {
                Activate(c.S, c.S.Find(c.S.Scenes, c.Acc, c.Id("sceneID"), "Scene"));
                return R.Cmd(true);
            },
            ["ActivateScenesFromGeofencing"] = c =>
            {
                GeofenceScenes(c.S, c.S.HomeFor(c.Acc, c.Id("homeID")), c.Bool("isInside")).ForEach(s => Activate(c.S, s));
                return R.Cmd(true);
            },
            ["RebootDevice"] = c =>
            {
                c.S.Find(c.S.Devices, c.Acc, c.Id("deviceID"), "Device");
                return R.Cmd(true);
            },
            ["GetDeviceVersion"] = c =>
            {
                var d = c.S.Find(c.S.Devices, c.Acc, c.Id("deviceID"), "Device");
                // Only a device that reaches the cloud answers.
                var r = R.Cmd((bool?)d["IsOnline"] != false);
                r["Version"] = d["FirmwareVersion"];
                return r;
            },
            ["UpdateDeviceFirmware"] = c =>
            {
                var d = c.S.Find(c.S.Devices, c.Acc, c.Id("deviceID"), "Device");
                var fw = c.S.Firmware.Find(f => string.Equals((string)f["DeviceModelDesc"], (string)d["DeviceModel"], StringComparison.OrdinalIgnoreCase));
                if (fw == null)
                    return R.Cmd(false);
                d["FirmwareVersion"] = fw["LatestVersion"];
                d["NewFirmwareAvailable"] = false;
                c.S.Bump(c.S.HomeOf(d), "Devices");
                return R.Cmd(true);
            },

            #region Enrolment of door locks into a gateway

            ["EndpointEnrollmentStart"] = c =>
            {
                var gateway = c.S.Find(c.S.Endpoints, c.Acc, c.Id("endpointID"), "Endpoint");
                long deviceID = (long)gateway["DeviceID"];
                var used = c.S.EndpointsOf(deviceID).Select(e => (string)e["Address"]).ToList();
                if (used.Count > 16)
                    return R.Cmd(false);
                // The gateway finds the lock being paired and gives it the first free address.
                string address = Enumerable.Range(2, 16).Select(i => i.ToString()).First(a => !used.Contains(a));
                c.S.Enrollments[(long)gateway["EndpointID"]] = new Enrollment { EndpointID = (long)gateway["EndpointID"], DeviceID = deviceID, OperationName = c.Str("operationName"), Address = address };
                return R.Cmd(true);
            },
            ["EndpointEnrollmentGetStatus"] = c =>
            {
                var gateway = c.S.Find(c.S.Endpoints, c.Acc, c.Id("endpointID"), "Endpoint");
                if (!c.S.Enrollments.TryGetValue((long)gateway["EndpointID"], out var en))
                    return R.Cmd(false);
                var r = R.Cmd(true);
                r["Information"] = new JObject
                {
                    ["EnrollmentStatus"] = 0, ["ManagedEndpointAddress"] = en.Address, ["EndpointType"] = 0,
                    ["Name"] = "Lock " + en.Address, ["Model"] = string.IsNullOrEmpty(en.OperationName) ? "ZigBee lock" : "433 MHz lock",
                    ["ID"] = gateway["DeviceAddress"] + "-" + en.Address,
                };
                return r;
            },
            ["EndpointEnrollmentCancel"] = c =>
            {
                c.S.Enrollments.Remove((long)c.S.Find(c.S.Endpoints, c.Acc, c.Id("endpointID"), "Endpoint")["EndpointID"]);
                return R.Cmd(true);
            },

            #endregion
        };

        /// <summary>Sends a command to the endpoint of "endpointID": it takes the new values, and the home's usage records note it.</summary>
        static JObject Command(Call c, string usage, params (string Type, object Value)[] values)
        {
            var e = c.S.Find(c.S.Endpoints, c.Acc, c.Id("endpointID"), "Endpoint");
            foreach (var v in values)
                c.S.SetValue((long)e["EndpointID"], v.Type, v.Value);
            if (usage != null)
                c.S.AddUsage(e, usage);
            return R.Cmd(true);
        }

        /// <summary>Runs a scene: each endpoint of it takes the scene's values.</summary>
        public static void Activate(Store s, JObject scene)
        {
            foreach (var ev in scene["EndpointValues"] as JArray ?? new JArray())
            {
                long id = (long?)ev["EndpointID"] ?? 0;
                if (!s.Endpoints.ContainsKey(id))
                    continue;
                foreach (var v in ev["Values"] as JArray ?? new JArray())
                    s.SetValue(id, v["ValueType"], (string)v["Value"]);
                s.AddUsage(s.Endpoints[id], "Scene " + scene["Description"]);
            }
        }

        /// <summary>The home's scenes set to run on entering (isInside) or leaving its geofence.</summary>
        public static List<JObject> GeofenceScenes(Store s, Home h, bool isInside) =>
            s.Scenes.Values.Where(x => (long)x["HomeID"] == h.HomeID && x["Geofence"] is JObject g && (bool?)g[isInside ? "OnEnter" : "OnExit"] == true).ToList();
    }
}
