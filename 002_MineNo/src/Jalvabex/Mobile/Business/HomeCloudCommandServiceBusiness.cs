/*
 * Wraps the home cloud command service for the mobile app, with one async method per device or
 * scene command. The constructor builds the service address from the configured URL prefix and
 * uses it both as the ping target and for the client proxy. Every command method follows the same
 * path: create an empty response, await the cached reachability probe, then either replace the
 * response with the proxy's result or attach UnreachedResponseStatus. Any exception is converted
 * by ProcessExceptionError, which also resets the cached reachability. Callers therefore always
 * get a response object back, rather than an exception, and must inspect its ResponseStatus.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using System;
using System.Threading.Tasks;

namespace Jalvabex.Mobile.Business
{
    public class HomeCloudCommandServiceBusiness : BaseServiceBusiness
    {

        /// <summary>
        /// Created once in the constructor against the same address as PingUrl, and used by every
        /// command method.
        /// </summary>
        private HomeCloudCommandService_ClientProxy Proxy;

        public HomeCloudCommandServiceBusiness(string accessToken)
        {

            // A null or blank token leaves AccToken null, and that null is still passed to every
            // proxy call below.
            if (!string.IsNullOrWhiteSpace(accessToken))
            {
                AccToken = new AccessToken(accessToken);
            }
            string tempUrl;
            // Joins prefix and service name with exactly one slash: prefix "abc/" and prefix "abc"
            // both give "abc/HomeCloudCommandService.svc". An empty prefix makes the index -1, and
            // the constructor throws.
            if (ProjectSettings.Instance.CloudUrlPrefix[ProjectSettings.Instance.CloudUrlPrefix.Length - 1] == '/')
            {
                tempUrl = ProjectSettings.Instance.CloudUrlPrefix + "HomeCloudCommandService.svc";
            }
            else
            {
                tempUrl = ProjectSettings.Instance.CloudUrlPrefix + "/HomeCloudCommandService.svc";
            }

            // Setting PingUrl also derives PingPort, and makes the reachability probe target this
            // service's own address.
            PingUrl = tempUrl;

            Proxy = new HomeCloudCommandService_ClientProxy(tempUrl);
        }



        /// <summary>
        /// Sends a custom command to one endpoint, passing the base64 payload string through
        /// unchanged. The default result is only returned on the unreachable or exception paths,
        /// because a successful proxy call replaces it entirely.
        /// </summary>
        public async Task<CommandResponse> SendCustomCommand(long endpointID, byte customCommandID, string dataBytesBase64)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.SendCustomCommandAsync(AccToken, endpointID, customCommandID, dataBytesBase64, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Same flow as SendCustomCommand, but also takes the device ID and returns a
        /// CommandOutputResponse, which carries the command's output.
        /// </summary>
        public async Task<CommandOutputResponse> SendCustomCommandWithResponse(long deviceID, long endpointID, byte customCommandID, string dataBytesBase64)
        {
            Foundation.Services.CommandOutputResponse result = new CommandOutputResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.SendCustomCommandWithResponseAsync(AccToken, deviceID, endpointID, customCommandID, dataBytesBase64, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Requests a firmware update for one device. Apart from the token and ID, the proxy
        /// arguments are fixed, so the caller has no other inputs.
        /// </summary>
        public async Task<CommandResponse> UpdateDeviceFirmware(long deviceID)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.UpdateDeviceFirmwareAsync(AccToken, deviceID, "", null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Requests a reboot of one device. The pattern is identical to the other commands: probe,
        /// call, or fall back to an error status.
        /// </summary>
        public async Task<CommandResponse> RebootDevice(long deviceID)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.RebootDeviceAsync(AccToken, deviceID, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Asks the service to unjoin one device. Failures surface only through ResponseStatus,
        /// never as a thrown exception.
        /// </summary>
        public async Task<CommandResponse> UnjoinDevice(long deviceID)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.UnjoinDeviceAsync(AccToken, deviceID, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Fetches a device's version as a CommandDeviceVersionResponse. On the unreachable or
        /// exception paths, only ResponseStatus is set on an otherwise empty response.
        /// </summary>
        public async Task<CommandDeviceVersionResponse> GetDeviceVersion(long deviceID)
        {
            Foundation.Services.CommandDeviceVersionResponse result = new CommandDeviceVersionResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.GetDeviceVersionAsync(AccToken, deviceID, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Activates one scene by ID.
        /// </summary>
        public async Task<CommandResponse> ActivateScene(long sceneID)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.ActivateSceneAsync(AccToken, sceneID, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Asks the service to program the scenes for one endpoint.
        /// </summary>
        public async Task<CommandResponse> ProgramEndpointScenes(long endpointID)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if(await IsReachable())
                {
                    result = await Proxy.ProgramEndpointScenesAsync(AccToken, endpointID, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch(Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Forwards the home ID and the inside/outside flag to the geofencing scene call. No
        /// decision about which scenes to run is made here.
        /// </summary>
        public async Task<CommandResponse> ActivateScenesFromGeofencing(long homeID, bool isInside)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if(await IsReachable())
                {
                    result = await Proxy.ActivateScenesFromGeofencingAsync(AccToken, homeID, isInside, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch(Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Passes the temperature in degrees Celsius, plus the mode, fan mode and flag bytes,
        /// straight to the proxy. No range check is done on this side.
        /// </summary>
        public async Task<CommandResponse> HVACSetModes(long endpointID, double desiredTempC, byte mode, byte fanMode, byte flags)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if(await IsReachable())
                {
                    result = await Proxy.HVACSetModesAsync(AccToken, endpointID, desiredTempC, mode, fanMode, flags, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch(Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Sends one HVAC sub-command byte to an endpoint without validating its value.
        /// </summary>
        public async Task<CommandResponse> HVACSendCommand(long endpointID, byte subCommand)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if(await IsReachable())
                {
                    result = await Proxy.HVACSendCommandAsync(AccToken, endpointID, subCommand, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch(Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Always passes true for the flag after endpointID, so callers cannot choose that value.
        /// </summary>
        public async Task<CommandResponse> CurtainUp(long endpointID)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.CurtainUpAsync(AccToken, endpointID, true, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Like CurtainUp, always passes true for the flag after endpointID.
        /// </summary>
        public async Task<CommandResponse> CurtainDown(long endpointID)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.CurtainDownAsync(AccToken, endpointID, true, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Forwards the position byte unchecked. Any value from 0 to 255 reaches the proxy.
        /// </summary>
        public async Task<CommandResponse> CurtainSetPosition(long endpointID, byte position)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.CurtainSetPositionAsync(AccToken, endpointID, position, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Stops curtain movement on one endpoint. There is no extra flag, unlike CurtainUp and
        /// CurtainDown.
        /// </summary>
        public async Task<CommandResponse> CurtainStop(long endpointID)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.CurtainStopAsync(AccToken, endpointID, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Forwards the auto-off timeout integer as given. Its unit and valid range are decided by
        /// the service.
        /// </summary>
        public async Task<CommandResponse> SetAutoOff(long endpointID, int offTimeout)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.SetAutoOffAsync(AccToken, endpointID, offTimeout, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Switches an endpoint on or off according to isOn.
        /// </summary>
        public async Task<CommandResponse> OnOffSwitch(long endpointID, bool isOn)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.OnOffSwitchAsync(AccToken, endpointID, isOn, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Forwards the fade rate as a float, without conversion.
        /// </summary>
        public async Task<CommandResponse> SetFadeRate(long endpointID, float fadeRate)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.SetFadeRateAsync(AccToken, endpointID, fadeRate, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Named differently from its proxy call: it calls DimAsync with the dim value unchanged.
        /// </summary>
        public async Task<CommandResponse> DimmerSetValue(long endpointID, int dimValue)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.DimAsync(AccToken, endpointID, dimValue, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e )
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Requests a master user synchronization for one endpoint.
        /// </summary>
        public async Task<CommandResponse> ForceMasterUserSynchronization(long endpointID)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if(await IsReachable())
                {
                    result = await Proxy.ForceMasterUserSynchronizationAsync(AccToken, endpointID, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch(Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Passes the lock state and the entry code string to the proxy as given. The code is not
        /// checked here.
        /// </summary>
        public async Task<CommandResponse> DoorlockLockUnlock(long endpointID, bool isLocked, string entrycode)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if(await IsReachable())
                {
                    result = await Proxy.DoorlockLockUnlockAsync(AccToken, endpointID, isLocked, entrycode, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch(Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Starts enrollment on an endpoint, with the operation name and a ushort timeout (0 to
        /// 65535) passed through.
        /// </summary>
        public async Task<CommandResponse> EndpointEnrollmentStart(long endpointID, string operationName, ushort timeout)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if(await IsReachable())
                {
                    result = await Proxy.EndpointEnrollmentStartAsync(AccToken, endpointID, operationName, timeout, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch(Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Cancels an enrollment on an endpoint.
        /// </summary>
        public async Task<CommandResponse> EndpointEnrollmentCancel(long endpointID)
        {
            Foundation.Services.CommandResponse result = new CommandResponse();
            try
            {
                if(await IsReachable())
                {
                    result = await Proxy.EndpointEnrollmentCancelAsync(AccToken, endpointID, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch(Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Polls enrollment status for an endpoint. On failure, the returned
        /// CommandEndpointEnrollmentResponse holds only the error status.
        /// </summary>
        public async Task<CommandEndpointEnrollmentResponse> EndpointEnrollmentGetStatus(long endpointID)
        {
            Foundation.Services.CommandEndpointEnrollmentResponse result = new CommandEndpointEnrollmentResponse();
            try
            {
                if(await IsReachable())
                {
                    result = await Proxy.EndpointEnrollmentGetStatusAsync(AccToken, endpointID, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch(Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

    }
}
