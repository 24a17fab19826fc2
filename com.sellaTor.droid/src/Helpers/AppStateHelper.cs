using Android.Content;

namespace com.sellaTor.droid.Helpers
{
    public static class AppStateHelper
    {
        public static bool IsInBackground(Context context)
        {
            return DorvoRioApp.Instance.IsInBackground;
        }
    }
}
