/*
 * Runs a polling loop that keeps the app's status in step with the server while the app is in the
 * foreground. Each start request launches a thread running Check. Each cycle confirms registration
 * through CheckRegistration, then either reports a missing network or asks the API for the
 * client's status. The returned status and order id are passed to DorvoRioApp.Instance, which
 * holds the shared state alongside shared preferences.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using System.Threading;
using CommonModels.Enums;
using Core.Extensions;
using com.sellaTor.droid.Helpers;
using Core.DorvoRioApiLayer;
using Android.Util;
using CommonModels.Dto;
using com.sellaTor.droid.SharedPref;
using Newtonsoft.Json;

namespace com.sellaTor.droid.Services
{
	[Service]
	public class ManageAppStateService : Service
	{
		public override IBinder OnBind(Intent intent)
		{
			return null;
		}

		/// <summary>
		/// Each call starts another polling thread, so repeated start requests leave several loops
		/// running at once; Sticky asks Android to recreate the service after it is killed.
		/// </summary>
		public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
		{
			new Thread(new ThreadStart(Check)).Start();
			return StartCommandResult.Sticky;
		}

		void Check()
		{
		    try
		    {
                // Any exception escaping this loop lands in the empty outer catch and ends the
                // thread for good.
                while (true)
		        {
                    if (!DorvoRioApp.Instance.IsInBackground)
                    {
                        if (CheckRegistration())
                        {
                            if (!NetworkHelper.HasNetworkConnection())
                            {
                                DorvoRioApp.Instance.SetStatusAndDisplayNeededActivity(AppStatus.NoInternetConnection, 0);
                            }
                            else
                            {
                                var checkCommand = DorvoRioApi.Instance.CheckClientStatusAsync(DorvoRioApp.Instance.Client);
                                // The continuation is not awaited, so the loop moves on to its
                                // sleep and may start the next check before this one finishes.
                                checkCommand.ContinueWith((task) =>
                                {
                                    try
                                    {
                                        // If the request task failed, reading Result throws here
                                        // and the catch below only logs it, leaving the status
                                        // unchanged.
                                        Log.Debug("ManageAppStateService", checkCommand.Result.IsSuccess.ToString());

                                        if (!checkCommand.Result.IsSuccess) return;

                                        var appStautsDataDto = JsonConvert.DeserializeObject<AppStatusDataDto>(checkCommand.Result.Data.ToString());
                                        DorvoRioApp.Instance.SetStatusAndDisplayNeededActivityWithCheck((AppStatus)appStautsDataDto.Status, appStautsDataDto.OrderId);
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Debug("ManageAppStateService", ex.ToString());
                                    }
                                });
                            }
                        }

                        Thread.Sleep((DorvoRioApp.Instance.Settings.CheckAppStatusSeconds).ToMilliSeconds());
                    }
                    else
                    {
                        // While the app is in the background, every check is skipped and the loop
                        // only sleeps before reading the flag again.
                        Thread.Sleep(1.ToMilliSeconds());
                    }
                }
            }
		    catch (Exception)
		    {
		    }
		}

	    /// <summary>
	    /// Returns true when the client is already registered, or when preferences hold a non-empty
	    /// client number and an id that parses as a Guid; for example, an id of "abc" fails
	    /// TryParse, switches the app to Registration and returns false.
	    /// </summary>
	    private bool CheckRegistration()
	    {
	        if (DorvoRioApp.Instance.ClientRegistered)
	        {
	            SharedPreferencesWorker.PutString(SharedPreferencesKey.ActivationCodeRequestSent, "false");
	            return true;
	        }

	        var clientNumber = SharedPreferencesWorker.GetString(SharedPreferencesKey.ClientNumber, "");
	        var clientId = SharedPreferencesWorker.GetString(SharedPreferencesKey.ClientId, "");
            Guid id;
            if (string.IsNullOrEmpty(clientNumber) || !Guid.TryParse(clientId, out id))
	        {
	            DorvoRioApp.Instance.SetStatusAndDisplayNeededActivityWithCheck(AppStatus.Registration, 0);
	            return false;
	        }

	        DorvoRioApp.Instance.SetCurrentClientInfo(clientNumber, id);
	        return true;
	    }
	}
}
