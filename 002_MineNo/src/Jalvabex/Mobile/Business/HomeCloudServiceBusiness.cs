/*
 * Wraps a HomeCloudService client proxy for the mobile app, turning each remote operation on
 * accounts, homes, devices, endpoints, groups, guests, access-control users, scenes, notifications
 * and usage data into an async call that returns a response object instead of throwing. The
 * constructor builds the service address from the project's cloud prefix, stores it in PingUrl and
 * creates the proxy. Most methods then check reachability and call the matching proxy method with
 * the inherited AccToken. When the service is unreachable or a call throws, they fill the response
 * status from the base class's UnreachedResponseStatus or ProcessExceptionError. AccToken is
 * shared state: it is set from the constructor argument and refreshed from the locally stored
 * account's token by the methods that fetch data packets, firmware information or notifications,
 * or store device information, while a few methods take a token string per call and leave it
 * untouched.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvabex.Foundation.Services;
using Xamarin.Forms;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Core.Interfaces;
using Device = Jalvabex.Foundation.Services.Device;

namespace Jalvabex.Mobile.Business
{
   /// <summary>
   /// Relies on the base class for AccToken, PingUrl, IsReachable, IsReachableWithTimeOut,
   /// UnreachedResponseStatus and ProcessExceptionError. Each instance owns one proxy bound to one
   /// address, so a changed cloud prefix only takes effect in a newly built instance.
   /// </summary>
   public class HomeCloudServiceBusiness : BaseServiceBusiness
   {
      /// <summary>
      /// Created once in the constructor and never replaced, so every call made through this
      /// instance goes to the address computed there.
      /// </summary>
      HomeCloudService_ClientProxy Proxy;

      /// <summary>
      /// A null, empty or whitespace token leaves AccToken unassigned by this constructor; the
      /// methods that resynchronize with the stored account can fill it later, while the others
      /// send whatever AccToken holds.
      /// </summary>
      public HomeCloudServiceBusiness(string accessToken)
      {
         if (!string.IsNullOrWhiteSpace(accessToken))
            AccToken = new AccessToken(accessToken);
         string url;
         // Inserts a slash only when the prefix lacks a trailing one, so both spellings yield a
         // single separator: a prefix ending in api/ gives api/HomeCloudService.svc, and a prefix
         // ending in api also gives api/HomeCloudService.svc rather than apiHomeCloudService.svc.
         if (ProjectSettings.Instance.CloudUrlPrefix[ProjectSettings.Instance.CloudUrlPrefix.Length - 1] == '/')
            url = ProjectSettings.Instance.CloudUrlPrefix + "HomeCloudService.svc";
         else
            url = ProjectSettings.Instance.CloudUrlPrefix + "/HomeCloudService.svc";
         PingUrl = url;
         Proxy = new HomeCloudService_ClientProxy(url);
      }

      /// <summary>
      /// Shared by the methods that resynchronize with the stored account; a blank token is
      /// ignored, so AccToken keeps its previous value rather than becoming an empty token.
      /// </summary>
      private void UpdateAccessToken(string accessToken)
      {
         if (!string.IsNullOrWhiteSpace(accessToken))
            AccToken = new AccessToken(accessToken);
      }

		/// <summary>
		/// Sends the edited basic account data through the proxy's second edit operation. The shape
		/// used by nearly every method below starts here: a fresh response, a reachability check,
		/// the proxy call, and exceptions turned into a status.
		/// </summary>
		public async Task<BasicAccountResponse> EditBasicAccountData(Account account)
		{
			// Built in advance so the unreachable and exception paths have an object to put a
			// status on and return.
			var Result = new BasicAccountResponse();
			try
			{
				// When the service is unreachable no request is made and only the status is set;
				// the other fields keep the defaults of a freshly constructed response.
				if (await IsReachable())
					Result = await Proxy.EditBasicAccountData2Async(AccToken, account, null);
				else
					Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				// Exceptions from the reachability check or the proxy end up here; Result is still
				// the pre-built object because the assignment never completed, so the caller gets
				// a status instead of an exception.
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Reads the account with AccToken as it currently stands; unlike the data packet methods,
		/// this one does not refresh it from local storage first.
		/// </summary>
		public async Task<AccountResponse> GetAccount()
		{
			var Result = new AccountResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.GetAccountAsync(AccToken, null);
				else
					Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}


		/// <summary>
		/// Blocking variant that takes the token as a string and leaves AccToken unchanged. It
		/// calls the proxy directly without a reachability check, so an unreachable service shows
		/// up only through the exception path.
		/// </summary>
		public AccountResponse GetAccountSync(string accessToken)
		{
			var Result = new AccountResponse();
			try
			{
				// The string is wrapped as given; unlike the constructor and UpdateAccessToken, no
				// blank check is made here.
				var _accToken = new AccessToken(accessToken);
				Result = Proxy.GetAccount(_accToken);
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// On failure only ResponseStatus is set and the language list keeps its default, so
		/// callers should check the status before reading the list.
		/// </summary>
		public async Task<ListOfLanguagesResponse> EnumLanguages()
		{
			var Result = new ListOfLanguagesResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumLanguagesAsync(AccToken, null);
				else
					Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// The whole list of notification type settings is sent in one request, and the reply comes
		/// back as a basic account response.
		/// </summary>
		public async Task<BasicAccountResponse> SaveAccountNotificationSetup(List<NotificationTypeSetup> notificationTypeSetup)
		{
			var Result = new BasicAccountResponse { };
			try
			{
				if (await IsReachable())
					Result = await Proxy.SaveNotificationTypeSetupAsync(AccToken, notificationTypeSetup, null);
				else
					Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

      /// <summary>
      /// Reports this device's platform, hardware and app version to the service, and records the
      /// app version locally under the AppVersion setting only after a reply the helper judges
      /// successful, so the saved value reflects the last version the server accepted.
      /// </summary>
      public async Task<ResponseContract> StoreMobileDeviceInformation()
      {
         var Result = new ResponseContract();
         try
         {
            // Filled before the reachability check, so the platform and hardware reads run even
            // when no request is sent.
            MobileDeviceInformation Info = new MobileDeviceInformation();
            // Fully qualified because Device is aliased to the service model type above. Each of
            // the four listed platforms maps to a fixed label; any other value is reported as
            // Unknown.
            switch (Xamarin.Forms.Device.OS)
            {
                  case TargetPlatform.iOS:
                     Info.SO = "iOS"; break;
                  case TargetPlatform.Android:
                     Info.SO = "Android"; break;
                  case TargetPlatform.Windows:
                     Info.SO = "Windows"; break; 
                  case TargetPlatform.WinPhone:
                     Info.SO = "WinPhone"; break;
                  default:
						Info.SO = "Unknown"; break;
            }

            // Joins manufacturer, model and OS version into one string with a trailing space;
            // values A, B and 10 give "Manufacturer: A. Model: B. OS Version: 10 ".
            var hardware = Acr.DeviceInfo.DeviceInfo.Hardware;
            Info.Information = string.Format("Manufacturer: {0}. Model: {1}. OS Version: {2} ",
                                             hardware.Manufacturer, hardware.Model, hardware.OperatingSystem);
            
            // Comes from the platform's IUtils implementation resolved through DependencyService;
            // the same value is written to local settings after a successful reply.
            Info.AppVersion = DependencyService.Get<IUtils>().GetAppVersion();

            if (await IsReachable())
            {
               // Resynchronizes AccToken with the token stored for the local account before
               // calling: it is replaced when missing or when its Token text differs, such as
               // after the stored account changes, while a blank stored token is ignored by
               // UpdateAccessToken.
               var accessToken = MineNolication.Database.Account.AccessToken;
               if (AccToken == null || (AccToken != null && AccToken.Token != accessToken))
                  UpdateAccessToken(accessToken);
               Result = await Proxy.StoreMobileDeviceInformationAsync(AccToken, Info, null);
            }
            else
               Result = UnreachedResponseStatus;

            // The version is saved only when the shared helper accepts the response; an exception
            // jumps to the catch and skips this block entirely.
            if (ResponseContractHelper.ResponseIsSuccess(Result))
            {
               var Setting = new LocalSettingsDBItem();
               // Key under which the last version reported to the service is kept in local
               // settings.
               Setting.SettingKey = "AppVersion";
               Setting.SettingValue = Info.AppVersion;
               MineNolication.Database.SetSettingValue(Setting);
            }
         }
         catch (Exception e)
         {
            // Assigned whole because the method returns a bare ResponseContract, as the
            // unreachable branch also does.
            Result = ProcessExceptionError(e);
         }
         return Result;
      }

		/// <summary>
		/// Uses a token passed by the caller instead of AccToken, so AccToken is neither read nor
		/// changed; the string is wrapped without a blank check.
		/// </summary>
		public async Task<RemindToAssessResponse> GetRemindToAssess(string accessToken)
		{
         var Result = new RemindToAssessResponse();
         try
         {
            if (await IsReachable())
				{
					var token = new AccessToken(accessToken);
					Result = await Proxy.GetRemindToAssess(token, null);
				}
				else
               Result.ResponseStatus = UnreachedResponseStatus;
         }
         catch (Exception e)
         {
            Result.ResponseStatus = ProcessExceptionError(e);
         }
         return Result;
		}

      /// <summary>
      /// Counterpart of GetRemindToAssess with the same per-call token handling; the proxy's update
      /// operation is called with the token alone.
      /// </summary>
      public async Task<RemindToAssessResponse> UpdateRemindToAssess(string accessToken)
      {
         var Result = new RemindToAssessResponse();
         try
         {
            if (await IsReachable())
            {
               var token = new AccessToken(accessToken);
               Result = await Proxy.UpdateRemindToAssess(token);
            }
            else
               Result.ResponseStatus = UnreachedResponseStatus;
         }
         catch (Exception e)
         {
            Result.ResponseStatus = ProcessExceptionError(e);
         }
         return Result;
      }

      /// <summary>
      /// Same per-call token pattern as the reminder methods, applied to the updates pop-up flag;
      /// AccToken is left untouched.
      /// </summary>
      public async Task<ShowUpdatesPopUpResponse> GetShowUpdatesPopUp( string accessToken )
      {
         var Result = new ShowUpdatesPopUpResponse();
         try
         {
            if( await IsReachable() )
            {
               var token = new AccessToken( accessToken );
               Result = await Proxy.GetShowUpdatesPopUp( token, null );
            }
            else
               Result.ResponseStatus = UnreachedResponseStatus;
         }
         catch( Exception e )
         {
            Result.ResponseStatus = ProcessExceptionError( e );
         }
         return Result;
      }

      /// <summary>
      /// Update counterpart of GetShowUpdatesPopUp; as with UpdateRemindToAssess, the proxy
      /// operation takes only the token.
      /// </summary>
      public async Task<ShowUpdatesPopUpResponse> UpdateShowUpdatesPopUp( string accessToken )
      {
         var Result = new ShowUpdatesPopUpResponse();
         try
         {
            if( await IsReachable() )
            {
               var token = new AccessToken( accessToken );
               Result = await Proxy.UpdateShowUpdatesPopUp( token );
            }
            else
               Result.ResponseStatus = UnreachedResponseStatus;
         }
         catch( Exception e )
         {
            Result.ResponseStatus = ProcessExceptionError( e );
         }
         return Result;
      }

		/// <summary>
		/// Sends home, device and endpoint list together in one request and returns the in-home
		/// device list from the reply; when unreachable nothing is sent, so no partial creation can
		/// start from this side.
		/// </summary>
		public async Task<ListOfInHomeDevicesResponse> CreateHomeDeviceAndEndpoints(Home home, Device device, List<Endpoint> endpoints)
		{
			var Result = new ListOfInHomeDevicesResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.CreateHomeDeviceAndEndpointsAsync(AccToken, home, device, endpoints, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}
			
		/// <summary>
		/// Like CreateHomeDeviceAndEndpoints but without a home argument; the reply carries the
		/// device together with its endpoints.
		/// </summary>
		public async Task<DeviceAndListOfEndpointsResponse> CreateDeviceAndEndpoints(Device device, List<Endpoint> endpoints)
		{
			var Result = new DeviceAndListOfEndpointsResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.CreateDeviceAndEndpointsAsync(AccToken, device, endpoints, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch (Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Device here is the service model type through the alias at the top, not the
		/// Xamarin.Forms class.
		/// </summary>
		public async Task<BasicDeviceResponse> StoreDevice(Device device)
		{
			var Result = new BasicDeviceResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.StoreDeviceAsync(AccToken, device, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Looks the device up by its numeric ID; on failure the response carries only a status.
		/// </summary>
		public async Task<DeviceResponse> GetDevice(long deviceID)
		{
			var Result = new DeviceResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.GetDeviceAsync(AccToken, deviceID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Sends only the ID; on an unreachable service no delete request is made and the status
		/// says so.
		/// </summary>
		public async Task<BasicDeviceResponse> DeleteDevice(long deviceID)
		{
			var Result = new BasicDeviceResponse();
			try
			{
				if (await IsReachable())
               Result = await Proxy.DeleteDeviceAsync(AccToken, deviceID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Lists devices for one home ID using the current AccToken without refreshing it.
		/// </summary>
		public async Task<ListOfDevicesResponse> EnumDevices(long homeID)
		{
			var Result = new ListOfDevicesResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumDevicesAsync(AccToken, homeID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Asks the service for the room temperature offset tied to the given IR device MAC; the
		/// three Custom_ methods differ only in which proxy operation they call, and the MAC string
		/// is passed unchanged.
		/// </summary>
		public async Task<CustomCommandResponse> Custom_HPA4911_GetRoomTemperatureOffset(string macOfIRDevice)
		{
			var Result = new CustomCommandResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.Custom_HPA4911_GetRoomTemperatureOffsetAsync(AccToken, macOfIRDevice, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}


		/// <summary>
		/// Same as the HPA4911 variant, calling the HPA4413 proxy operation.
		/// </summary>
		public async Task<CustomCommandResponse> Custom_HPA4413_GetRoomTemperatureOffset(string macOfIRDevice)
		{
			var Result = new CustomCommandResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.Custom_HPA4413_GetRoomTemperatureOffsetAsync(AccToken, macOfIRDevice, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Same as the HPA4911 variant, calling the HPA4414 proxy operation.
		/// </summary>
		public async Task<CustomCommandResponse> Custom_HPA4414_GetRoomTemperatureOffset(string macOfIRDevice)
		{
			var Result = new CustomCommandResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.Custom_HPA4414_GetRoomTemperatureOffsetAsync(AccToken, macOfIRDevice, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Refreshes AccToken from the stored account first, like the data packet methods, then
		/// asks for firmware information for all models in one call.
		/// </summary>
		public async Task<ListOfFirmwareInformationResponse> GetFirmwareInformationForAllModels()
		{
			var Result = new ListOfFirmwareInformationResponse();
			try
			{
				if (await IsReachable())
				{
					var accessToken = MineNolication.Database.Account.AccessToken;
					if (AccToken == null || (AccToken != null && AccToken.Token != accessToken))
						UpdateAccessToken(accessToken);
					
					Result = await Proxy.GetFirmwareInformationForAllModelsAsync(AccToken, null);
				}
				else
					Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Deletes by endpoint ID using the current AccToken; errors and unreachability are
		/// reported only through ResponseStatus.
		/// </summary>
		public async Task<BasicEndpointResponse> DeleteEndpoint(long endpointID)
		{
			var Result = new BasicEndpointResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.DeleteEndpointAsync(AccToken, endpointID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Fetches one endpoint by ID; the returned object is the proxy's reply whenever the call
		/// completes.
		/// </summary>
		public async Task<EndpointResponse> GetEndpoint(long endpointID)
		{
			var Result = new EndpointResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.GetEndpointAsync(AccToken, endpointID, null);
				else
                  Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Sends the whole endpoint object in one request; the reply is the basic endpoint
		/// response.
		/// </summary>
		public async Task<BasicEndpointResponse> StoreEndpoint(Endpoint endpoint)
		{
			var Result = new BasicEndpointResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.StoreEndpointAsync(AccToken, endpoint, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Sends the endpoint to the proxy's enroll operation; the same reachability and exception
		/// handling applies.
		/// </summary>
		public async Task<BasicEndpointResponse> EnrollEndpoint(Endpoint endpoint)
		{
			var Result = new BasicEndpointResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnrollEndpointAsync(AccToken, endpoint, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Passes endpoint ID, description, group IDs and enrollment information straight through
		/// in one call; no local checks are made, so an empty or null group list reaches the proxy
		/// as given.
		/// </summary>
		public async Task<BasicEndpointResponse> CompleteEndpointEnrollment(Int64 endpointID, String endpointDescription, List<Int64> groupIDs, EndpointEnrollmentInformation information)
		{
			var Result = new BasicEndpointResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.CompleteEndpointEnrollmentAsync(AccToken, endpointID, endpointDescription, groupIDs, information, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Lists endpoints belonging to one device ID.
		/// </summary>
		public async Task<ListOfEndpointsResponse> EnumEndpointsForDevice(long deviceID)
		{
			var Result = new ListOfEndpointsResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumEndpointsForDeviceAsync(AccToken, deviceID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Lists endpoints across a whole home ID rather than a single device.
		/// </summary>
		public async Task<ListOfEndpointsResponse> EnumEndpointsForHome(long homeID)
		{
			var Result = new ListOfEndpointsResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumEndpointsForHomeAsync(AccToken, homeID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Checks reachability with IsReachableWithTimeOut and 15 instead of the plain check, and
		/// refreshes AccToken from the stored account; timeOut is a separate value passed on to the
		/// service and plays no part in the reachability check.
		/// </summary>
		public async Task<MobileDataPacketResponse> GetDataPacket(long homeID, int timeOut, MobilePacketSerials serials)
		{
			var Result = new MobileDataPacketResponse();
			try
			{
				if (await IsReachableWithTimeOut(15))
				{
					var accessToken = MineNolication.Database.Account.AccessToken;
					if (AccToken == null || (AccToken != null && AccToken.Token != accessToken))
						UpdateAccessToken(accessToken);
					
					Result = await Proxy.GetDataPacketAsync(AccToken, homeID, timeOut, serials, null);
				}
				else
					Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Account-level counterpart of GetDataPacket; its reachability check gets 5, a smaller
		/// value than the 15 used there, while timeOut and serials go to the service unchanged.
		/// </summary>
		public async Task<AccountDataPacketResponse> GetAccountDataPacket(int timeOut, AccountPacketSerials serials)
		{
			var Result = new AccountDataPacketResponse();
			try
			{
				if (await IsReachableWithTimeOut(5))
				{
					var accessToken = MineNolication.Database.Account.AccessToken;
					if (AccToken == null || (AccToken != null && AccToken.Token != accessToken))
						UpdateAccessToken(accessToken);
					
					Result = await Proxy.GetAccountDataPacketAsync(AccToken, timeOut, serials, null);
				}
				else
					Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Usage records for the endpoints selected by the parameters object, passed through
		/// unchanged.
		/// </summary>
		public async Task<UsageRecordResponse> GetEndpointUsageRecords(UsageParameters parameters)
		{
			var Result = new UsageRecordResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.GetEndpointUsageRecordsAsync(AccToken, parameters, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}			

		/// <summary>
		/// Same parameters type as GetEndpointUsageRecords, but sent to the proxy's all-endpoints
		/// operation.
		/// </summary>
		public async Task<UsageRecordResponse> GetAllEndpointsUsageRecords(UsageParameters parameters)
		{
			var Result = new UsageRecordResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.GetAllEndpointsUsageRecordsAsync(AccToken, parameters, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Returns a bare ResponseContract, so the unreachable and error results replace Result
		/// entirely instead of setting a status field.
		/// </summary>
		public async Task<ResponseContract> CreateEndpointUsageRecordsNotification(UsageParameters parameters)
		{
			var Result = new ResponseContract();
			try
			{
				if (await IsReachable())
					Result = await Proxy.CreateEndpointUsageRecordsNotificationAsync(AccToken, parameters, null);
				else
					Result = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Metering values for a home, selected by the same UsageParameters type used for usage
		/// records.
		/// </summary>
		public async Task<UsageRecordResponse> GetMeteringValuesForHome(UsageParameters parameters)
		{
			var Result = new UsageRecordResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.GetMeteringValuesForHomeAsync(AccToken, parameters, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Sends the whole group object in one request with the current AccToken.
		/// </summary>
		public async Task<BasicGroupResponse> StoreGroup(Group group)
		{
			var Result = new BasicGroupResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.StoreGroupAsync(AccToken, group, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Deletes by group ID; on failure only the status is set.
		/// </summary>
		public async Task<BasicGroupResponse> DeleteGroup(long groupID)
		{
			var Result = new BasicGroupResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.DeleteGroupAsync(AccToken, groupID, null);
				else
                  Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Lists groups for one home ID.
		/// </summary>
		public async Task<ListOfGroupsResponse> EnumGroups(long homeID)
		{
			var Result = new ListOfGroupsResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumGroupsAsync(AccToken, homeID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Lists guest accounts linked to the account behind AccToken.
		/// </summary>
		public async Task<ListOfGuestAccountsResponse> EnumGuestAccounts()
		{
			var Result = new ListOfGuestAccountsResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumGuestAccountsAsync(AccToken, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// The guest is identified by e-mail address rather than by a numeric ID.
		/// </summary>
		public async Task<BasicGuestAccountResponse> DeleteGuestAccount(string eMail) 
		{
			var Result = new BasicGuestAccountResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.DeleteGuestAccountAsync(AccToken, eMail, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// The e-mail and the home ID list are passed as given; the reply carries the stored guest
		/// account.
		/// </summary>
		public async Task<GuestAccountResponse> StoreGuestAccount(string eMail, List<long> homeIDs)
		{
			var Result = new GuestAccountResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.StoreGuestAccountAsync(AccToken, eMail, homeIDs, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Lists access-control users for the account behind AccToken.
		/// </summary>
		public async Task<ListOfAccessControlUserResponse> EnumAccessControlUsersForAccount()
		{
			var Result = new ListOfAccessControlUserResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumAccessControlUsersForAccountAsync(AccToken, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Sends the whole access-control user object in one request.
		/// </summary>
		public async Task<BasicAccessControlUserResponse> StoreAccessControlUser(AccessControlUser accessControlUser)
		{
			var Result = new BasicAccessControlUserResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.StoreAccessControlUserAsync(AccToken, accessControlUser, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Calls the proxy's DeleteControlAccessUser operation, whose word order differs from this
		/// method's name.
		/// </summary>
		public async Task<BasicAccessControlUserResponse> DeleteAccessControlUser(long accessControlUserID)
		{
			var Result = new BasicAccessControlUserResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.DeleteControlAccessUserAsync(AccToken, accessControlUserID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Lists door locks for the account; the reply type is DoorlockForFEResponse.
		/// </summary>
		public async Task<DoorlockForFEResponse> EnumDoorlocksOfAccount()
		{
			var Result = new DoorlockForFEResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumDoorlocksOfAccountAsync(AccToken, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Lists homes for the account behind AccToken, without refreshing the token first.
		/// </summary>
		public async Task<ListOfHomesResponse> EnumHomes()
		{
			var Result = new ListOfHomesResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumHomesAsync(AccToken, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Wraps the single default group description in a new list because the proxy takes a list;
		/// only that one description is sent.
		/// </summary>
		public async Task<HomeResponse> CreateHomeAndGroups(Home home, string defaultGroupDescription)
		{
			var Result = new HomeResponse();
			try
			{
				if (await IsReachable())
				{
					var groupDescriptions = new List<string>();
					groupDescriptions.Add(defaultGroupDescription);
					Result = await Proxy.CreateHomeAndGroupsAsync(AccToken, home, groupDescriptions, null);
				}
				else
					Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Fetches one home by ID.
		/// </summary>
		public async Task<HomeResponse> GetHome(long homeID)
		{
			var Result = new HomeResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.GetHomeAsync(AccToken, homeID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Sends the edited home object; the reply is a full HomeResponse.
		/// </summary>
		public async Task<HomeResponse> EditHome(Home home)
		{
			var Result = new HomeResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EditHomeAsync(AccToken, home, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Deletes by home ID; the reply is a basic home response.
		/// </summary>
		public async Task<BasicHomeResponse> DeleteHome(long homeID)
		{
			var Result = new BasicHomeResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.DeleteHomeAsync(AccToken, homeID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Sends only the home ID; the guest side is taken from AccToken.
		/// </summary>
		public async Task<BasicGuestAccountResponse> UnlinkHomeFromGuestAccount(long homeID)
		{
			var Result = new BasicGuestAccountResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.UnlinkHomeFromGuestAccountAsync(AccToken, homeID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// The language code is passed unchanged, and the list returned is whatever the service
		/// gives for that code.
		/// </summary>
		public async Task<ListOfTimeZonesResponse> EnumTimeZonesForLanguageCode(string languageCode)
		{
			var Result = new ListOfTimeZonesResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumTimeZonesForLanguageCodeAsync(AccToken, languageCode, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// The public name differs from the proxy operation it calls,
		/// EnumMeteringCategoriesForAccount.
		/// </summary>
		public async Task<ListOfMeteringCategoryResponse> RetrieveMeteringCategoriesForAccount()
		{
			var Result = new ListOfMeteringCategoryResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumMeteringCategoriesForAccountAsync(AccToken, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// One of the methods that refresh AccToken from the stored account before calling, so
		/// notifications are fetched with the latest stored token.
		/// </summary>
		public async Task<ListOfReceivedNotificationsResponse> EnumNotificationsForHome(long homeID)
		{
			var Result = new ListOfReceivedNotificationsResponse();
			try
			{
				if (await IsReachable())
				{
					var accessToken = MineNolication.Database.Account.AccessToken; 
					if (AccToken == null || (AccToken != null && AccToken.Token != accessToken))
						UpdateAccessToken(accessToken); 
					
					Result = await Proxy.EnumNotificationsForHomeAsync(AccToken, homeID, null);
				}
				else
					Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Returns a bare ResponseContract, so unreachable and error results replace Result
		/// entirely.
		/// </summary>
		public async Task<ResponseContract> NotificationMarkAsRead(long notificationID)
		{
			var Result = new ResponseContract();
			try
			{
				if (await IsReachable())
					Result = await Proxy.NotificationMarkAsReadAsync(AccToken, notificationID, null);
				else
					Result = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Same shape as NotificationMarkAsRead, calling the mark-as-deleted operation.
		/// </summary>
		public async Task<ResponseContract> NotificationMarkAsDeleted(long notificationID)
		{
			var Result = new ResponseContract();
			try
			{
				if (await IsReachable())
					Result = await Proxy.NotificationMarkAsDeletedAsync(AccToken, notificationID, null);
				else
					Result = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Sends the device ID with the new automatic firmware update flag in one call.
		/// </summary>
		public async Task<BasicDeviceResponse> UpdateDeviceAutomaticFirmwareUpdate(long deviceID, bool AutomaticFirmwareUpdate)
		{
			var Result = new BasicDeviceResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.UpdateDeviceAutomaticFirmwareUpdateAsync(AccToken, deviceID, AutomaticFirmwareUpdate, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Sends the whole scene object with the current AccToken.
		/// </summary>
		public async Task<BasicSceneResponse> StoreScene(Scene scene)
		{
			var Result = new BasicSceneResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.StoreSceneAsync(AccToken, scene, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Fetches one scene by ID.
		/// </summary>
		public async Task<SceneResponse> GetScene(long sceneID)
		{
			var Result = new SceneResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.GetSceneAsync(AccToken, sceneID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Deletes by scene ID; the reply is a basic scene response.
		/// </summary>
		public async Task<BasicSceneResponse> DeleteScene(long sceneID)
		{
			var Result = new BasicSceneResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.DeleteSceneAsync(AccToken, sceneID, null);
				else
               Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

		/// <summary>
		/// Lists scenes for one home ID.
		/// </summary>
		public async Task<ListOfScenesResponse> EnumScenes(long homeID)
		{
			var Result = new ListOfScenesResponse();
			try
			{
				if (await IsReachable())
					Result = await Proxy.EnumScenesAsync(AccToken, homeID, null);
				else
                  Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}

      /// <summary>
      /// Skips the reachability check and calls the proxy directly, so it reports the service's own
      /// answer or the mapped exception. With useAccessToken true it sends the current AccToken,
      /// which this class assigns only from non-blank tokens; otherwise it uses the tokenless ping.
      /// </summary>
      public async Task<ResponseContract> Pings(Boolean useAccessToken)
      {
         var Result = new ResponseContract();
         try
         {
				if (useAccessToken)
					Result = await Proxy.PingWithTokenAsync(AccToken, null);
				else
					Result = await Proxy.PingAsync(null);
         }
         catch(Exception e)
         {
            Result = ProcessExceptionError(e);
         }
         return Result;
      }

		/// <summary>
		/// Awaits the reachability check, then calls the proxy's blocking operation, so the request
		/// itself runs synchronously on the continuing thread until it returns.
		/// </summary>
		public async Task<CreateAccountNotificationTypeResponse> CreateAccountNotificationType(AccountNotificationTypesSetup accountNotificationType)
		{
			var Result = new CreateAccountNotificationTypeResponse();
			try
			{
				if (await IsReachable())
					Result = Proxy.CreateAccountNotificationType(AccToken, accountNotificationType);
				else
					Result.ResponseStatus = UnreachedResponseStatus;
			}
			catch(Exception e)
			{
				Result.ResponseStatus = ProcessExceptionError(e);
			}
			return Result;
		}


	}
}
