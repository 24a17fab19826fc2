using Android.App;
using Android.Content;
using Android.Net;

namespace com.sellaTor.droid.Helpers
{
    public static class NetworkHelper
    {
        public static bool HasNetworkConnection()
        {
            var connectivityManager = (ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService);
            var activeNetworkInfo = connectivityManager.ActiveNetworkInfo;
            return activeNetworkInfo != null && activeNetworkInfo.IsConnected;
        }
    }
}
