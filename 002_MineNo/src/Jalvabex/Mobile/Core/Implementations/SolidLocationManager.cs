/*
 * Tracks the device position against each stored home's geofence and reports confirmed entries and
 * exits to a cloud service. LocationChanged is the entry point. It checks the access token and
 * language code and refreshes LastKnownLocation. For each home with coordinates,
 * GetHomeLocationAction decides whether the fence state has flipped and stayed flipped long
 * enough. A flip goes through SendNewLocationToCloud, which creates the proxy on demand and calls
 * ProcessHomeLocationChanges. The action returned by the cloud decides which notification is
 * raised or cancelled and whether the home's stored fence flag is updated.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Data;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Core.Implementations
{
	public class SolidLocationManager
	{
		/// <summary>
		/// Minutes the device must stay on the other side of a fence before a change is reported.
		/// It is set once by the constructor.
		/// </summary>
		private int LOCATION_STAY_MINUTES; 

		/// <summary>
		/// Description of the home the loop is currently processing. It is used only to label
		/// toasts raised in the helper methods.
		/// </summary>
		private string CurrentHomeDesc = "";

		/// <summary>
		/// Result of GetHomeLocationAction for one home. Only Entered and Exited lead to a cloud
		/// call.
		/// </summary>
		private enum HomeLocationAction
		{
			NotChanged = 0,
			Entered = 1,
			Exited = 2
		}

		private IGeoLocationNotifier LocationNotifier;

		private LocalDB Database;

		/// <summary>
		/// Created from the first non-null position, then updated in place. IsInsideFence reads it,
		/// so it must be set before any home is checked.
		/// </summary>
		private GeoLocation LastKnownLocation = null;

		/// <summary>
		/// Created on demand and reused across calls. It is reset to null after an authorization
		/// error so that the next change builds a new one.
		/// </summary>
		private HomeCloudService_ClientProxy Proxy;

		public SolidLocationManager(int locationStayMinutes, SQLite.SQLiteConnection connection, IGeoLocationNotifier locationNotifier)
		{
			Database = new LocalDB(connection);
			LocationNotifier = locationNotifier;
			LOCATION_STAY_MINUTES = locationStayMinutes;
		}

		/// <summary>
		/// Returns true for every pair, so each non-null position is processed.
		/// </summary>
		private bool LocationHasChanged(GeoLocation newLocation, GeoLocation oldLocation)
		{
			return true;
		}

		/// <summary>
		/// Spherical law of cosines. The central angle in degrees is multiplied by 60 nautical
		/// miles per degree, then by 1.1515 statute miles and then by 1609.344 meters, so the
		/// result is in meters. Example: two points one degree of latitude apart on the same
		/// meridian give acos(cos 1°) = 1°, about 69.09 miles, about 111,189 m.
		/// </summary>
		private double distance(double lat1, double lon1, double lat2, double lon2)
		{
			double theta = lon1 - lon2;
			double dist = Math.Sin(deg2rad(lat1)) * Math.Sin(deg2rad(lat2)) + Math.Cos(deg2rad(lat1)) * Math.Cos(deg2rad(lat2)) * Math.Cos(deg2rad(theta));
			// Rounding can push the cosine slightly outside [-1, 1], for instance for identical
			// points. Acos would then return NaN, so the value is clamped first.
			dist = Math.Acos(Math.Max(-1.0, Math.Min(1.0, dist)));
			dist = rad2deg(dist);
			dist = dist * 60 * 1.1515;
			dist = dist * 1609.344; 
			return (dist);
		}

		private double deg2rad(double deg)
		{
			return (deg * Math.PI / 180);
		}

		private double rad2deg(double rad)
		{
			return (rad / Math.PI * 180.0);
		}
			
		/// <summary>
		/// Measures from LastKnownLocation in meters. The comparison is strict, so a point exactly
		/// on the radius counts as outside.
		/// </summary>
		private bool IsInsideFence(GeoLocation homeLocation, int radius, out double outDistance)
		{
			outDistance = distance(LastKnownLocation.Latitude, LastKnownLocation.Longitude, homeLocation.Latitude, homeLocation.Longitude);
			return outDistance < radius;
		}

		// Llamado por localización
		public double LocationChanged(GeoLocation newLocation)
		{
			// Despite its name, this holds the smallest distance in meters to any home checked. It
			// stays 20000 when no home with coordinates is processed.
			double nextUpdateMinutes = 20000;
			// Returned as 20000 on every early exit. Inside the loop it is overwritten by each
			// home's distance.
			double distance = 20000;

			if (string.IsNullOrWhiteSpace(Database.AccountGetAccessToken()))
			{
				LocationNotifier.AddToast("No hay AccessToken");
				return distance;
			}
			try{
			// The language code is loaded only when it is empty, so that the localized titles used
			// for notifications further down are available.
			if (string.IsNullOrWhiteSpace(StringResources.Instance.LanguageCode))
			{
				StringResources.Instance.LanguageCode = Database.AccountGetLanguageCode();
				LocationNotifier.AddToast("LanguageCode: " + StringResources.Instance.LanguageCode);
			}
			}
			catch (Exception ex)
			{
				LocationNotifier.AddToast("Error retrieving languageCode: " + ex.ToString());
				return distance;
			}
			// A null position skips all processing and returns 20000.
			if (newLocation != null)
			{
				if(LastKnownLocation == null)
				{
					LastKnownLocation = new GeoLocation()
					{
						Latitude = newLocation.Latitude,
						Longitude = newLocation.Longitude
					};
				}

				if (LocationHasChanged(newLocation, LastKnownLocation))
				{
					// Coordinates are copied into the existing object rather than replacing it.
					LastKnownLocation.Latitude = newLocation.Latitude;
					LastKnownLocation.Longitude = newLocation.Longitude;

					List<HomeDBItem> homes = Database.GetHomesFromDBForLocationManager();
					if(homes == null)
					{
						LocationNotifier.AddToast("No hay hogares");
					}

					if (homes != null)
					{
						HomeLocationChangesAction action;

						foreach (var h in homes)
						{
							CurrentHomeDesc = h.Description;

							// Homes without location info or coordinates are skipped and do not
							// lower the returned distance.
							if (h.LocationInfo != null && !string.IsNullOrWhiteSpace(h.LocationInfo.Latitude) && !string.IsNullOrWhiteSpace(h.LocationInfo.Longitude))
							{
								HomeLocationAction HomeLocationState = GetHomeLocationAction(h, h.LocationInfo, out distance);


								// Example: with homes at 350 m and 1200 m, the method returns 350.
								if (distance < nextUpdateMinutes)
								{
									nextUpdateMinutes = distance;
								}



								if (HomeLocationState != HomeLocationAction.NotChanged)
								{
									// If the cloud call fails, nothing is stored. The same
									// transition is then detected and sent again on a later call.
									if (this.SendNewLocationToCloud(h.HomeID, (HomeLocationState == HomeLocationAction.Entered), out action))
									{
										try
										{
										bool ModifyDatabase = false;
											// NoAction cancels pending notifications for the home.
											// RequestConfirmation shows a notification asking the
											// user to confirm. NotifyError leaves the database
											// untouched so the change is retried.
											switch (action)
											{
												case HomeLocationChangesAction.NoAction:
													//Important: In this case the location service should stop sending messages.
													LocationNotifier.CancelNotifications(h.HomeID);
													ModifyDatabase = true;
													break;
												case HomeLocationChangesAction.NotifySuccess:
													ModifyDatabase = true;
													break;
												case HomeLocationChangesAction.RequestConfirmation:
													bool hasEntered = (HomeLocationState == HomeLocationAction.Entered);
													string msg = String.Format(hasEntered ? StringResources.Instance.HomesPage.GeoLocation_ArrivingHomeTitle : StringResources.Instance.HomesPage.GeoLocation_LeavingHomeTitle, h.Description);
													LocationNotifier.AddNotification(
														msg,
														StringResources.Instance.HomesPage.GeoLocation_ConfirmSceneExecution,
														h.HomeID,
														h.Description,
														(hasEntered ? HomeGeoEvent.ArrivingHome : HomeGeoEvent.ExitingHome));
													ModifyDatabase = true;
													break;
												case HomeLocationChangesAction.NotifyError:
													//If no answer nothing happens, and will be retried in the future
													break;
											}

											// Storing the new fence flag makes the next call
											// compare against it. LastLocationReport is then
											// cleared on a later call, when both states match.
											if (ModifyDatabase)
											{
												Database.HomeUpdateIsInsideFence(h.HomeID, (HomeLocationState == HomeLocationAction.Entered));
											}

										}
										catch (Exception ex)
										{
											// An exception here becomes a toast, and the loop
											// continues with the next home.
											LocationNotifier.AddToast("Error en switch: " + ex.ToString());
										}
									}
								}
							}
						}
					}
				}
			}
			return nextUpdateMinutes;
		}

		/// <summary>
		/// Compares the current fence state with the stored h.IsInsideFence. When they match, any
		/// pending timestamp is cleared. On the first mismatch, the current UTC time is recorded
		/// and NotChanged is returned. On later mismatches, Entered or Exited is returned once the
		/// wait has passed. Example: with a wait of 5, a report at 10:00 gives "wait" at 10:03 (3
		/// minutes elapsed) and Entered at 10:06 (6 &gt; 5).
		/// </summary>
		private HomeLocationAction GetHomeLocationAction(HomeDBItem h, LocationInformation locInfo, out double outDistance)
		{
			HomeLocationAction state = HomeLocationAction.NotChanged;

			GeoLocation homeLocation = new GeoLocation()
			{
				Latitude = FloatHelper.StringToDouble(locInfo.Latitude),
				Longitude = FloatHelper.StringToDouble(locInfo.Longitude)
			};

			bool insideKnownFence = IsInsideFence(homeLocation, locInfo.Radius, out outDistance);

			int LOCATION_STAY_MINUTES_x2;
			// A distance of exactly 0, or of at least twice the radius, drops the wait to 0.
			// Example: radius 100 and distance 250 give 0. The change is then reported on the next
			// call after the first detection.
			if (outDistance == 0 || outDistance >= locInfo.Radius * 2) {
				LOCATION_STAY_MINUTES_x2 = 0; // Absurd position
			} else {
				LOCATION_STAY_MINUTES_x2 = LOCATION_STAY_MINUTES;
			}

			if (insideKnownFence == h.IsInsideFence)
			{
				if (insideKnownFence) {
					LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Device and Home Inside. Nothing to do");
				} else {
					LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Device and Home Outside. Nothing to do");
				}
				Database.HomeUpdateLastLocationReport(h.HomeID, null);
			}
			else
			{
				// MinValue is taken as "no pending change recorded".
				if (h.LastLocationReport == DateTime.MinValue)
				{
					if(insideKnownFence)
					{
						LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Device Inside but Home outside (first detection).");
					}
					else
					{
						LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Device outside but Home Inside (first detection).");
					}
					Database.HomeUpdateLastLocationReport(h.HomeID, DateTime.UtcNow);
				}
				else
				{
					// Math.Abs makes the elapsed time count by its size even if the stored time is
					// later than now.
					if (Math.Abs(( h.LastLocationReport - DateTime.UtcNow ).TotalMinutes) > LOCATION_STAY_MINUTES_x2)
					{
						if (insideKnownFence) {
							LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Device entered Home Fence. Calling to Cloud");
						} else {
							LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Device exited Home Fence. Calling to Cloud");
						}
						state = (insideKnownFence ? HomeLocationAction.Entered : HomeLocationAction.Exited);
					}
					else
					{
						if (insideKnownFence) {
							LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Device Inside and but Home outside. Esperando: " + LOCATION_STAY_MINUTES_x2.ToString() + "m.");
						} else {
							LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Device outside but Home Inside. Esperando: " + LOCATION_STAY_MINUTES_x2.ToString() + "m.");
						}
					}
				}
			}
			return state;
		}

		/// <summary>
		/// Returns true only for a successful response. On any other path, action stays NoAction.
		/// </summary>
		private bool SendNewLocationToCloud(long homeID, bool hasEntered, out HomeLocationChangesAction action)
		{
			bool success = false;
			action = HomeLocationChangesAction.NoAction;
			// The proxy is built only when none exists, an account is present and an access token
			// is stored.
			if ( Proxy == null && Database.Account != null && !string.IsNullOrWhiteSpace(Database.AccountGetAccessToken()) )
			{
				string CloudURL;
				// Joins the prefix and the service name with exactly one slash. A prefix ending in
				// "/" gets "HomeCloudService.svc" appended directly, and any other prefix gets
				// "/HomeCloudService.svc".
				if ( ProjectSettings.Instance.CloudUrlPrefix[ProjectSettings.Instance.CloudUrlPrefix.Length-1] == '/' )
				{
					CloudURL = ProjectSettings.Instance.CloudUrlPrefix + "HomeCloudService.svc";
				}
				else
				{
					CloudURL = ProjectSettings.Instance.CloudUrlPrefix + "/HomeCloudService.svc";
				}

				Proxy = new HomeCloudService_ClientProxy(CloudURL);
				// The timeout is in milliseconds.
				Proxy.Timeout = 15000; // 15 seconds
			}
			LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + (Proxy == null?". Proxy Igual NULL":". Proxy Distinto de null"));

			if (Proxy != null)
			{
				LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Antes ProcessHomeLocationChanges.");

				HomeLocationChangesResponseContract response = ProcessHomeLocationChanges(homeID, hasEntered);

				if (ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus))
				{
					action = response.Action;
					success = true;
					LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Cloud Response: " + action.ToString());
				}
				else
				{
					LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Error calling to the Cloud: " +  response.ResponseStatus.ToString());
					// Clearing the proxy forces a new one to be built on the next call.
					if (ResponseContractHelper.ResponseIsAuthorizationError (response.ResponseStatus)) {
						Proxy = null;
					}
				}
			}
			
			return success;
		}

		/// <summary>
		/// Never lets an exception escape from the proxy call. Any failure, including a null proxy,
		/// is turned into a SystemError response with one message (code -1, the exception text).
		/// Callers can therefore check only the status.
		/// </summary>
		public HomeLocationChangesResponseContract ProcessHomeLocationChanges(
			long homeID, bool isInside)
		{
			HomeLocationChangesResponseContract response = new HomeLocationChangesResponseContract();
			try
			{
				LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Antes de Proxy.");
				response = Proxy.ProcessHomeLocationChanges(
					new AccessToken(Database.AccountGetAccessToken()),
					homeID,
					isInside);
				LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Después de Proxy.");
			}
			catch (Exception e)
			{
				LocationNotifier.AddToast("Hogar: " + CurrentHomeDesc + ". Exception: " + e.ToString());
				response.ResponseStatus = new ResponseContract();
				response.ResponseStatus.Status = ResponseStatus.SystemError;
				response.ResponseStatus.Messages = new List<MessageContract>();
				MessageContract mc = new MessageContract();
				mc.Code = -1;
				mc.Description = e.Message;
				response.ResponseStatus.Messages.Add(mc);
			}
			return response;
		}
	}
}
