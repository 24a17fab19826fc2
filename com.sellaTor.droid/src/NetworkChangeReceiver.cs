/*
 * Reacts to network change broadcasts by updating the shared DorvoRioApp state. Regaining a
 * connection re-enables automatic screen switching, while losing it in the foreground jumps to the
 * no-connection screen, which also disables switching.
 */
using Android.App;
using Android.Content;
using Android.Net;
using com.sellaTor.droid.Helpers;
using com.sellaTor.droid.SharedPref;

namespace com.sellaTor.droid
{
    public class NetworkChangeReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (NetworkHelper.HasNetworkConnection())
            {
                DorvoRioApp.Instance.IsEnabledAuthoChangeLayout = true;
            }
            else if (!AppStateHelper.IsInBackground(context))
            {
                DorvoRioApp.Instance.SetStatusAndDisplayNeededActivity(CommonModels.Enums.AppStatus.NoInternetConnection);
            }
        }
    }
}
