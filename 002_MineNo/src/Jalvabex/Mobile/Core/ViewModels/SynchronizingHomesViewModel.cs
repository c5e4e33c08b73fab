/*
 * Performs a sync for the signed-in account. UpdateHomesForAccount registers the mobile device,
 * refreshes time zones and reloads the home list. When a current home is set, it then fetches one
 * data packet and writes that packet's groups, devices, endpoints, endpoint values and scenes to
 * MineNolication.Database. It reuses the base class's HCSBiz field, replacing it with a service
 * built from the current access token. The packet request sends the stored serials and stores the
 * new ones returned, so each sync passes back what the previous one received.
 */
using System;

namespace Jalvabex.Mobile.Core.ViewModels
{
		using System.Collections.Generic;
		using Appns;
		using Business;
		using Foundation.Services;
		using Helpers;
		using Localization;
		using Models;
		using System.Threading.Tasks;

		public class SynchronizingHomesViewModel : SolidBaseViewModel
		{
				#region Constructors, Factory methods

				/// <summary>
				/// Records whether the constructor could build HCSBiz from a non-blank token; when
				/// false, UpdateHomesForAccount rebuilds it before use.
				/// </summary>
				private bool HCSBizCreated;


				public SynchronizingHomesViewModel()
				{
						// Replaces the service created by the base constructor whenever a token is
						// present.
						if ((!string.IsNullOrWhiteSpace(MineNolication.Database.Account.AccessToken))) {
								HCSBiz = new HomeCloudServiceBusiness (MineNolication.Database.Account.AccessToken);
								HCSBizCreated = true;
						} else {
								HCSBizCreated = false;
						}

						// Cleared on every construction of this view model.
						MineNolication.Database.SV_CanRunGetDataPacket = false;
				}

				#endregion


				public async Task UpdateHomesForAccount()
				{
						if (!HCSBizCreated) 
						{
								// The token is read again here, so a token stored after this view
								// model was created is used.
								HCSBiz = new HomeCloudServiceBusiness (MineNolication.Database.Account.AccessToken);
						}

						await HCSBiz.StoreMobileDeviceInformation();

						// The time-zone result is ignored; a failure there does not stop the home
						// reload.
						await ReloadTimeZones();

						ListOfHomesResponse response = await HCSBiz.EnumHomes ();
						if (ResponseContractHelper.ResponseIsSuccess (response.ResponseStatus)) {
								List<HomeDBItem> homeList = null;
								if (null != response.Homes) {
										homeList = new List<HomeDBItem> ();
										foreach (Home homeContractObject in response.Homes) {
												if(homeContractObject.Virtual)
												{
														homeList.Add(EntityHomesHelper.HomeItemToHomeDb(homeContractObject));
												}
										}
								}


								// Homes is replaced before CurrentHome is read, and stays null if
								// the response carried no homes.
								MineNolication.Database.Homes = homeList;

								HomeDBItem currentHome = MineNolication.Database.CurrentHome;
								if (currentHome.HomeID > 0) 
								{
										// The numeric argument is passed unchanged, and the
										// current serials go with the request.
										MobileDataPacketResponse responseDP = await HCSBiz.GetDataPacket(currentHome.HomeID,
												1000, MineNolication.Database.MobilePacketSerialsForCurrentHome
												);
										if (ResponseContractHelper.ResponseIsSuccess(responseDP.ResponseStatus)) {
												// Groups

												if (null != responseDP.Groups) {
														// Groups built here get the current home id and no
														// selection flag, unlike ReloadGroupsFromCloud,
														// which carries the selection over.
														List<GroupDBItem> groupList = new List<GroupDBItem>();
														foreach (Group groupContractObject in responseDP.Groups) {
																GroupDBItem groupItem = new GroupDBItem ();
																groupItem.GroupID = groupContractObject.GroupID;
																groupItem.HomeID = currentHome.HomeID;
																groupItem.Description = groupContractObject.Description;

																groupList.Add (groupItem);
														}

														// Groups, devices and scenes are replaced only when
														// the packet contains them; a missing section keeps
														// what was stored.
														MineNolication.Database.SetGroupsForHome(currentHome.HomeID, groupList);
												}

												// Devices

												if (null != responseDP.Devices) {
														List<DeviceDBItem> deviceList = new List<DeviceDBItem>();
														foreach (Device deviceContractObject in responseDP.Devices) {
																deviceList.Add(EntityDevicesHelper.DeviceToDeviceDBItem(deviceContractObject, MineNolication.Database.CurrentHome.HomeID));
														}

														MineNolication.Database.SetDevicesForHome(currentHome.HomeID, deviceList);
												}

												// Endpoints

												// Endpoints, only the simple information.
												if (null != responseDP.Endpoints) {
														List<EndpointDBItem> endpointList = new List<EndpointDBItem>();
														foreach (Endpoint endpointContractObject in responseDP.Endpoints) {
																endpointList.Add(EntityEndpointsHelper.EndpointToEndpointDBItem(endpointContractObject, currentHome.HomeID));
														}

														MineNolication.Database.SetEndpointsForHome(currentHome.HomeID, endpointList);

												} else {
														// Endpoints differ: a packet without them clears the
														// stored endpoints for the home.
														MineNolication.Database.SetEndpointsForHome(currentHome.HomeID, null);
												}


												// Endpoints, from Data in the DataPacket.
												// The important thing here is to omit Endpoints that are NOT relevant for the DataPacket.
												if (null != responseDP.Endpoints) {
														List<DataPacketEndpointDBItem> dataPacketEndpointList = new List<DataPacketEndpointDBItem>();
														foreach (Endpoint endpointContractObject in responseDP.Endpoints) 
														{
																// PowerMeter and EndpointManager endpoints are left
																// out of this list. For example, three endpoints of
																// which one is a PowerMeter yield two items.
																if((endpointContractObject.EndpointType != EndpointType.PowerMeter)
																		&& (endpointContractObject.EndpointType != EndpointType.EndpointManager))
																{
																		dataPacketEndpointList.Add(EntityEndpointsHelper.EndpointToDataPacketEndpointDBItem (endpointContractObject, currentHome.HomeID));
																}
														}

														MineNolication.Database.DataPacketEndpointsOfCurrentHome = dataPacketEndpointList;
												} else {
														MineNolication.Database.DataPacketEndpointsOfCurrentHome = null;
												}

												if (null != responseDP.EndpointValues) {
														// Endpoint values are overwritten only when present;
														// null keeps the earlier values.
														MineNolication.Database.EndpointValuesOfCurrentHome = responseDP.EndpointValues;
												}

												// Scenes

												if (null != responseDP.Scenes)
												{
														List<SceneDBItem> sceneList = new List<SceneDBItem>();
														foreach (Scene sceneContractObject in responseDP.Scenes)
														{
																sceneList.Add(EntityScenesHelper.SceneToSceneDBItem(sceneContractObject, currentHome.HomeID));
														}

														MineNolication.Database.SetScenesForHome(currentHome.HomeID, sceneList);
												}

												// Serials and Timestamps

												MineNolication.Database.MobilePacketSerialsForCurrentHome = responseDP.NewSerials;
												// The serials returned with this packet replace the
												// stored ones, so the next GetDataPacket call sends
												// them.
												MineNolication.Database.MobilePacketSerialsForCurrentHome.EndpointValues = responseDP.NewSerials.EndpointValues; 
										}
								}
						}
				}


				/// <summary>
				/// Retrieves all the time zones from the Cloud and stores them in the database.
				/// Gets only the valid time zones for the current language.
				/// </summary>
				/// <returns>
				/// TRUE if the retrieval was successful, FALSE otherwise.
				/// </returns>
				private async Task<bool> ReloadTimeZones()
				{
						ListOfTimeZonesResponse response = await HCSBiz.EnumTimeZonesForLanguageCode(StringResources.Instance.LanguageCode);

						bool success = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
						if (success)
						{
								List<TimeZoneDBItem> tzList = new List<TimeZoneDBItem>();
								foreach(TimeZoneDC tzContractObject in response.TimeZones)
								{
										tzList.Add(new TimeZoneDBItem()
										{
												TimeZoneID = tzContractObject.TimeZoneID,
												Description = tzContractObject.Description,
												IsDefault = tzContractObject.IsDefault
										});
								}

								// On failure the previously stored time zones are kept.
								MineNolication.Database.TimeZones = tzList;
						}

						return success;
				}
		}
}
